/*
 * Extends the teacher course push request with one course Id, keeping the paging, teacher and date
 * filter members it inherits.
 */
using System;

namespace Obnorix.Models.Requests.Persons.Teachers
{
    /// <summary>
    /// 教师端单个课程推送的请求模型
    /// </summary>
    [Serializable]
    public class TeacherEveryCoursePushRequest:TeacherCoursePushRequest
    {
        private int _courseId;
        /// <summary>
        /// 课程ID
        /// </summary>
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
    }
}
