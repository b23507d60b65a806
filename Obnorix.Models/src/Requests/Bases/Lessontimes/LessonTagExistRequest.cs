/*
 * Identifies a lesson slot by school, course date and lesson ID for an existence check;
 * TeacherWeekCourseDetectReq inherits all three properties.
 */
using Obnorix.Commons.Models.Requests;
using System;

namespace Obnorix.Models.Requests.Bases.Lessontimes
{
    /// <summary>
    /// 判断节次标签是否存在请求
    /// </summary>
    public class LessonTagExistRequest : BaseRequest
    {
        #region Properties
        private int _schoolId;
        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId { get { return _schoolId; } set { _schoolId = value; } }
        /// <summary>
        /// When unset this is DateTime.MinValue, not null.
        /// </summary>
        private DateTime _courseDate;
        /// <summary>
        /// 课程时间
        /// </summary>
        public DateTime CourseDate { get { return _courseDate; } set { _courseDate = value; } }
        private int _lessonId;
        /// <summary>
        /// 节次ID
        /// </summary>
        public int LessonId { get { return _lessonId; } set { _lessonId = value; } }
        #endregion
    }
}
