/*
 * Returns a staff member's premium plan: the premium type ID, its configuration as one string and
 * a DataTable of percentages.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.StaffPremiums;
using System.Data;

namespace Obnorix.Models.Responses.Finances.StaffPremiums
{
    /// <summary>
    /// 员工课酬方案信息响应
    /// </summary>
    public class StaffPremiumSettingResp : BaseResponse
    {
        private int _premiumTypeId;
        /// <summary>
        /// 课酬类型
        /// </summary>
        public int PremiumTypeId { get { return _premiumTypeId; } set { _premiumTypeId = value; } }
        /// <summary>
        /// Held as a single string; nothing here parses it or checks its format.
        /// </summary>
        private string _premiumConfigStr;
        /// <summary>
        /// 课酬配置
        /// </summary>
        public string PremiumConfigStr { get { return _premiumConfigStr; } set { _premiumConfigStr = value; } }
        /// <summary>
        /// Null until set.
        /// </summary>
        private DataTable _premiumPercentageDt;
        /// <summary>
        /// 课酬百分比
        /// </summary>
        public DataTable PremiumPercentageDt { get { return _premiumPercentageDt; } set { _premiumPercentageDt = value; } }
    }
}
