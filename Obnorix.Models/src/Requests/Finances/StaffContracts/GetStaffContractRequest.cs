/*
 * Asks for a staff member's contracts by staff Id within a start and end date. The three values
 * are plain stored fields with no range check; unset dates read back as DateTime.MinValue, and an
 * unset Id as 0.
 */
using System;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StaffContracts
{
    /// <summary>
    /// 获取员工合同的请求类
    /// </summary>
    [Serializable]
    public class GetStaffContractRequest:BaseRequest
    {
        private int _staffId;//职员ID
        private DateTime _startDate;//开始日期
        private DateTime _endDate; //结束日期

        /// <summary>
        /// 职员ID
        /// </summary>
        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
    }
}
