/*
 * Configures how a course's performance bonus is split among staff: each row names a staff member,
 * their claim priority and their share as a percentage.
 */
using Obnorix.Commons.Models.Tables;


namespace Obnorix.Models.Tables.Persons.Staffs
{
    /// <summary>
    /// 课程讲师绩效配置表
    /// </summary>
    public class PremiumStaff : BaseTableModel
    {
        #region Property	
        private int _staffId;
		///<summary>
		/// 员工ID
		///</summary>
		public int StaffId
		{
			get
			{
			    return _staffId;
			}
			set
			{
			    _staffId = value;
			}
		}
        
        ///<summary>
        /// 员工姓名
        /// UnMapped Property
        ///</summary>
        private string _staffName;
		///<summary>
		/// 员工姓名
		///</summary>
		public string StaffName
		{
			get
			{
			    return _staffName;
			}
			set
			{
			    _staffName = value;
			}
		}
        
        private int _priority;
		///<summary>
		/// 认课人优先级
		///</summary>
		public int Priority
		{
			get
			{
			    return _priority;
			}
			set
			{
			    _priority = value;
			}
		}
        
        /// <summary>
        /// Stored as decimal, so a value such as 33.33 is held exactly. The class sets no range and
        /// no rule that the shares of the rows must add up to a total.
        /// </summary>
        private decimal _percentage;
		///<summary>
		/// 奖金分成百分比
		///</summary>
		public decimal Percentage
		{
			get
			{
			    return _percentage;
			}
			set
			{
			    _percentage = value;
			}
		}
		#endregion
    }
}
