/*
 * Keeps a premium plan's state from before an edit: its ID and name, the selected option ID and
 * the parameters as one string.
 */
namespace Obnorix.Models.Tables.Finances.Premiums
{
    /// <summary>
    /// 课酬修改之前的信息
    /// </summary>
    public class PremiumUpdateBefInfo
    {
        private int _premiumCustomId;
        /// <summary>
        /// 课酬方案ID
        /// </summary>
        public int PremiumCustomId { get { return _premiumCustomId; } set { _premiumCustomId = value; } }
        private string _premiumCustomName;
        /// <summary>
        /// 课酬方案名称
        /// </summary>
        public string PremiumCustomName { get { return _premiumCustomName; } set { _premiumCustomName = value; } }
        private int _premiumOptionId;
        /// <summary>
        /// 课酬选项ID
        /// </summary>
        public int PremiumOptionId { get { return _premiumOptionId; } set { _premiumOptionId = value; } }
        /// <summary>
        /// The parameters stay in a single string; nothing here splits or checks it, and it is null
        /// until set.
        /// </summary>
        private string _factorStr;
        /// <summary>
        /// 课酬参数
        /// </summary>
        public string FactorStr { get { return _factorStr; } set { _factorStr = value; } }
    }
}
