/*
 * Carries one sign-in or sign-out time entry for a single course detail. It holds the direction,
 * the time of day, an automatic flag and the affected student IDs.
 */
using Obnorix.Commons.Models.Requests;
using System;
using System.Collections.Generic;

namespace Obnorix.Models.Requests.Attendances.CourseAttendances
{
    /// <summary>
    /// 课程详情签到（签退）时间请求
    /// </summary>
    public class CourseAttendDetailTimeRequest : BaseRequest
    {
        /// <summary>
        /// Kept as an int rather than a bool, unlike IsSignIn, and defaults to 0 when unset.
        /// </summary>
        private int _isAuto;
        /// <summary>
        /// 是否是系统自动签到
        /// </summary>
        public int IsAuto { get { return _isAuto; } set { _isAuto = value; } }
        private int _courseDetailId;
        /// <summary>
        /// 课程详情ID
        /// </summary>
        public int CourseDetailId { get { return _courseDetailId; } set { _courseDetailId = value; } }
        private bool _isSignIn;
        /// <summary>
        /// 是否是签到 true 签到；false 签退
        /// </summary>
        public bool IsSignIn { get { return _isSignIn; } set { _isSignIn = value; } }
        private TimeSpan _attendTime;
        /// <summary>
        /// 考勤时间
        /// </summary>
        public TimeSpan AttendTime { get { return _attendTime; } set { _attendTime = value; } }
        /// <summary>
        /// Null until set; each entry is an int student ID.
        /// </summary>
        private IList<int> _studentsList;

        public IList<int> StudentsList
        {
            get { return _studentsList; }
            set { _studentsList = value; }
        }
    }
}
