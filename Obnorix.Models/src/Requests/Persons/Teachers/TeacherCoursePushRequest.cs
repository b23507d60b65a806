/*
 * Paging request for courses pushed to a teacher, with an optional course date filter made of the
 * IsCourseDate switch and a CustomDateModel value. It is the base of
 * TeacherEveryCoursePushRequest, so members added here also appear on that type.
 */
using System;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Teachers
{
    /// <summary>
    /// 教师端课程推送的请求模型
    /// </summary>
    [Serializable]
    public class TeacherCoursePushRequest : PaginateRequest
    {

        private int _teacherId; //教师ID
        private bool isCourseDate; //是否按课程日期
        private CustomDateModel courseDate; //课程日期

        /// <summary>
        /// 教师ID
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        /// <summary>
        /// 是否按课程日期
        /// </summary>
        public bool IsCourseDate
        {
            get { return isCourseDate; }
            set { isCourseDate = value; }
        }

        /// <summary>
        /// 课程日期
        /// </summary>
        public CustomDateModel CourseDate
        {
            get { return courseDate; }
            set { courseDate = value; }
        }
        
    }
}
