/*
 * Holds a staff priority, a staff count and a decimal percentage as one plain object. It has no
 * DataContract attributes, so DataContractSerializer serializes its three public read/write
 * properties by default.
 */
namespace Obnorix.Models.Tables.Finances.StaffPremiums
{
    /// <summary>
    /// 提成比例保存
    /// </summary>
    public class PremiumPercentageSave
    {
        private int _staffPriority;
        private int _staffCount;
        /// <summary>
        /// decimal keeps base-10 values such as 12.5 exact.
        /// </summary>
        private decimal _percentage;

        /// <summary>
        /// 员工优先级
        /// </summary>
        public int StaffPriority 
        {
            get { return _staffPriority; } 
            set { _staffPriority = value; }
        }
        /// <summary>
        /// 员工数
        /// </summary>
        public int StaffCount 
        {
            get { return _staffCount; }
            set { _staffCount = value; }
        }
        /// <summary>
        /// 提成百分比
        /// </summary>
        public decimal Percentage 
        {
            get { return _percentage; }
            set { _percentage = value; }
        }
    }
}
