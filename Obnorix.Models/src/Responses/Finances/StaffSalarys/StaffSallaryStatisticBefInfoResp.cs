/*
 * Response carrying the settings read before a staff salary statistic: premium type, premium
 * config string, and the last settlement month and day.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Finances.StaffSalarys
{
    public class StaffSallaryStatisticBefInfoResp : BaseResponse
    {
        //员工绩效提成类型ID
        private int _premiumTypeId;

        public int PremiumTypeId
        {
            get { return _premiumTypeId; }
            set { _premiumTypeId = value; }
        }

        //员工绩效提成配置字符串
        private string _premiumConfigStr;

        public string PremiumConfigStr
        {
            get { return _premiumConfigStr; }
            set { _premiumConfigStr = value; }
        }

        //最后一次结算月份
        private string _lastStaffSalarySettledYM;

        /// <summary>
        /// Held as a string, so any year-month format is set by the producer; nothing here parses
        /// or validates it.
        /// </summary>
        public string LastStaffSalarySettledYM
        {
            get { return _lastStaffSalarySettledYM; }
            set { _lastStaffSalarySettledYM = value; }
        }

        //最后一次结算日
        private int _staffSalarySettledDay;

        /// <summary>
        /// An int that stays 0 when unset.
        /// </summary>
        public int StaffSalarySettledDay
        {
            get { return _staffSalarySettledDay; }
            set { _staffSalarySettledDay = value; }
        } 
    }
}
