using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 导出课程数据的Request
    /// </summary>
    public class CourseDetailExportDataRequest : BaseRequest
    {
        /// <summary>
        /// 校区ID
        /// </summary>
        private int _schoolId;

        /// <summary>
        /// 课节日期
        /// </summary>
        private DateTime _courseDate;

        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 课节日期
        /// </summary>
        public DateTime CourseDate
        {
            // Lesson date for the export; combined with SchoolId to choose which lessons are
            // exported.
            get { return _courseDate; }
            set { _courseDate = value; }
        }
    }
}
