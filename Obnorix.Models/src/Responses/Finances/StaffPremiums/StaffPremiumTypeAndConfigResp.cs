/*
 * Response holding a premium type ID and that premium's configuration as a string.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Finances.StaffPremiums
{
    public class StaffPremiumTypeAndConfigResp:BaseResponse
    {
        /// <summary>
        /// 获取奖金类型
        /// </summary>
        private int _premiumTypeId; 
        /// <summary>
        /// 奖金配置
        /// </summary>
        private string _premiumConfigStr;

        /// <summary>
        /// 获取奖金类型
        /// </summary>
        public int PremiumTypeId
        {
            get { return _premiumTypeId; }
            set { _premiumTypeId = value; }
        }

        /// <summary>
        /// 奖金配置
        /// </summary>
        public string PremiumConfigStr
        {
            // The configuration stays an opaque string; no parsing or validation happens in this
            // class, and it is null until set.
            get { return _premiumConfigStr; }
            set { _premiumConfigStr = value; }
        }
    }
}
