using System;

namespace Obnorix.Models.Tables.Courses.Teachers
{
    /// <summary>
    /// Course with its start and end dates, used for date-range lookups.
    /// </summary>
    public class CourseDateRange
    {
        /// <summary>
        /// 课程ID
        /// </summary>
        private int _courseId;

        /// <summary>
        /// 课程名字
        /// </summary>
        private string _courseName;

        /// <summary>
        /// 开课日期
        /// </summary>
        private DateTime _startDate;

        /// <summary>
        /// 结课日期
        /// </summary>
        private DateTime _endDate;

        /// <summary>
        /// 课程ID
        /// </summary>
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }

        /// <summary>
        /// 课程名字
        /// </summary>
        public string CourseName
        {
            get { return _courseName; }
            set { _courseName = value; }
        }

        /// <summary>
        /// 开课日期
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        /// <summary>
        /// 结课日期
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
    }
}
