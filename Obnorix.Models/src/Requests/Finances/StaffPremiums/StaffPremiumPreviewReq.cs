using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StaffPremiums
{
    /// <summary>
    /// Request for a bonus preview over a date range for one teacher in one campus.
    /// </summary>
    public class StaffPremiumPreviewReq : BaseRequest
    {
        /// <summary>
        /// 校区Id
        /// </summary>
        private int _schoolId;

        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime _startDate;

        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime _endDate;

        /// <summary>
        /// 老师Id
        /// </summary>
        private int _teacherId;

        /// <summary>
        /// 校区Id
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate
        {
            // Start of the preview range; whether StartDate and EndDate are inclusive is not set
            // by this class.
            get { return _startDate; }
            set { _startDate = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// 老师Id
        /// </summary>
        public int TeacherId
        {
            get { return _teacherId; }
            set { _teacherId = value; }
        }
    }
}
