/*
 * Models a staff contract for a campus. It holds the base salary, attendance amount, performance
 * bonus and subsidy, a validity date range and a contract state. It also carries the staff name
 * and number alongside the table data. It extends BaseTableModel and overrides ToString to print
 * most of its fields.
 */
using System;
using Obnorix.Commons.Models.Tables;


namespace Obnorix.Models.Tables.Finances.StaffContracts
{
    public class StaffContract : BaseTableModel
    {
        	#region Static Property
	    /// <summary>
	    /// Two state codes, 1 and 0, kept as static readonly fields. This class never assigns them
	    /// itself, so callers decide whether they are compared with ContractState or with the
	    /// inherited State.
	    /// </summary>
	    public static readonly int EFFECT_STATE = 1;
	    public static readonly int FAILURE_STATE = 0;
	    #endregion
        #region Property
        private int staffId;
		/// <summary>
		/// 员工ID
		/// </summary>
		public int StaffId
		{
			get
			{
			    return staffId;
			}
			set
			{
			    staffId = value;
			}
		}
        
        private string staffName;
		/// <summary>
		/// 员工名称，非表字段
		/// </summary>
		public string StaffName
		{
			get
			{
			    return staffName;
			}
			set
			{
			    staffName = value;
			}
		}
        
        private string staffNum;
		/// <summary>
		/// 员工工号，非表字段
		/// </summary>
		public string StaffNum
		{
			get
			{
			    return staffNum;
			}
			set
			{
			    staffNum = value;
			}
		}
        
        private int schoolId;
		/// <summary>
		/// 校区ID
		/// </summary>
		public int SchoolId
		{
			get
			{
			    return schoolId;
			}
			set
			{
			    schoolId = value;
			}
		}
        
        private double baseSalary;
		/// <summary>
		/// 基本工资
		/// </summary>
		public double BaseSalary
		{
			get
			{
			    return baseSalary;
			}
			set
			{
			    baseSalary = value;
			}
		}
        
        private double attendAmount;
		/// <summary>
		/// 考勤金额
		/// </summary>
		public double AttendAmount
		{
			get
			{
			    return attendAmount;
			}
			set
			{
			    attendAmount = value;
			}
		}
        
        private double premiumAmount;
		/// <summary>
		/// 绩效奖金
		/// </summary>
		public double PremiumAmount
		{
			get
			{
			    return premiumAmount;
			}
			set
			{
			    premiumAmount = value;
			}
		}
        
        private DateTime beginDate;
		/// <summary>
		/// 开始日期
		/// </summary>
		public DateTime BeginDate
		{
			get
			{
			    return beginDate;
			}
			set
			{
			    beginDate = value;
			}
		}
        
        private DateTime endDate;
		/// <summary>
		/// 结束日期
		/// </summary>
		public DateTime EndDate
		{
			get
			{
			    return endDate;
			}
			set
			{
			    endDate = value;
			}
		}
        
        /// <summary>
        /// ContractState is separate from the inherited State that ToString prints. It defaults to
        /// 0 when not set, which equals FAILURE_STATE.
        /// </summary>
        private int _contractState;
		/// <summary>
		/// 合同状态
		/// </summary>
		public int ContractState
		{
			get
			{
			    return _contractState;
			}
			set
			{
			    _contractState = value;
			}
		}
        
        private double _subsidy;
		/// <summary>
		/// 补助
		/// </summary>
		public double Subsidy
		{
			get
			{
			    return _subsidy;
			}
			set
			{
			    _subsidy = value;
			}
		}
		#endregion
        #region Overrid Methods
	    /// <summary>
	    /// Starts with base.ToString() and then appends labelled values; AttendAmount,
	    /// PremiumAmount, ContractState and Subsidy are left out. Dates are formatted with the
	    /// current culture, so the text can differ from machine to machine.
	    /// </summary>
	    public override string ToString()
	    {
	        return base.ToString() + ", Id: " + Id + ", StaffId: " + StaffId + ", StaffName: " + StaffName + ", StaffNum: " + StaffNum +
	               ", SchoolId: " + SchoolId + ", BaseSalary: " + BaseSalary + ", beginDate: " + beginDate + ", endDate: " +
	               endDate + ", State: " + State;
	    }
	    #endregion
    }
}
