/*
 * Requests one teacher's course schedule at one campus for a week bounded by WeekStartDate and
 * WeekEndDate. Both dates are stored exactly as given, time of day included. The class neither
 * computes the end from the start nor checks that the dates are in order or span seven days.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 获取当前校区老师一周课表的请求模型类
    /// </summary>
    [Serializable]
    public class TeacherWeekSchCourseDetailReq:BaseRequest
    {
        private int _schoolId; //校区ID
        private int _teacherId; //老师ID		
        private DateTime _weekStartDate;//当前周的开始日期
        private DateTime _weekEndDate;//当前周的结束日期

        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 老师ID
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }

        /// <summary>
        /// 当前周的开始日期
        /// </summary>
        public DateTime WeekStartDate
        {
            get { return _weekStartDate; }
            set { _weekStartDate = value; }
        }

        /// <summary>
        /// 当前周的结束日期
        /// </summary>
        public DateTime WeekEndDate
        {
            get { return _weekEndDate; }
            set { _weekEndDate = value; }
        }
    }
}
