

/*
 * Holds one student's account figures: balances, consumption, lesson counts and totals, account
 * and student state, plus unmapped amounts for top-ups, refunds, materials and confirmed lessons.
 * It is a plain class, not a BaseTableModel, and stores every value exactly as assigned without
 * deriving one from another. Two pairs of static codes sit at the top: one pair for the kind of
 * reconciliation and one for account state.
 */
namespace Obnorix.Models.Tables.Finances.StudentFinances
{
     /// <summary>
     /// 学生账户表Model对象
     /// </summary>
    public class StudentAccount
    {
        #region 静态常量
        /// <summary>
        /// 消耗对账
        /// </summary>
        public static readonly int CONSUME = 0;

        /// <summary>
        /// 账户平账
        /// </summary>
        public static readonly int ACCOUNT_BALANCE = 1;

        /// <summary>
        /// 正常情况
        /// </summary>
        public static readonly int STATE_NORMAL = 0;

        /// <summary>
        /// 欠费情况
        /// </summary>
        public static readonly int STATE_DEBT = 1;
                        
        #endregion
        #region Property
        private int _studentId;
		/// <summary>
		/// 学生ID
		/// </summary>
		public int StudentId
		{
			get
			{
			    return _studentId;
			}
			set
			{
			    _studentId = value;
			}
		}
        
        private string _studentname;
		/// <summary>
		/// 学生姓名
		/// </summary>
		public string StudentName
		{
			get
			{
			    return _studentname;
			}
			set
			{
			    _studentname = value;
			}
		}
        
        private int _schoolId;
		/// <summary>
		/// 校区ID
		/// </summary>
		public int SchoolId
		{
			get
			{
			    return _schoolId;
			}
			set
			{
			    _schoolId = value;
			}
		}
        
        /// <summary>
        /// ConsumptionAmount and SumConsumptionAmount are independent fields. Nothing here keeps
        /// the sum in step with the single amount, so both have to be filled by the code that
        /// builds the object.
        /// </summary>
        private double _consumptionamount;
		/// <summary>
		/// 消耗
		/// </summary>
		public double ConsumptionAmount
		{
			get
			{
			    return _consumptionamount;
			}
			set
			{
			    _consumptionamount = value;
			}
		}
        
        /// <summary>
        /// A double that the class puts no sign rule on, so a negative balance is stored as given.
        /// </summary>
        private double _accountbalance;
		/// <summary>
		/// 账户余额
		/// </summary>
		public double AccountBalance
		{
			get
			{
			    return _accountbalance;
			}
			set
			{
			    _accountbalance = value;
			}
		}
        
        private double _sumconsumptionamount;
		/// <summary>
		/// 总消耗金额
		/// </summary>
		public double SumConsumptionAmount
		{
			get
			{
			    return _sumconsumptionamount;
			}
			set
			{
			    _sumconsumptionamount = value;
			}
		}
        
        private double _sumaccountbalance;
		/// <summary>
		/// 总账户余额
		/// </summary>
		public double SumAccountBalance
		{
			get
			{
			    return _sumaccountbalance;
			}
			set
			{
			    _sumaccountbalance = value;
			}
		}
        
        /// <summary>
        /// A total kept beside ConsumeBalance; like the other Sum fields, it is set rather than
        /// computed.
        /// </summary>
        private double _sumConsumeBalance;
        /// <summary>
        /// 总消耗余额
        /// </summary>
        public double SumConsumeBalance
        {
            get
            {
                return _sumConsumeBalance;
            }
            set
            {
                _sumConsumeBalance = value;
            }
        }
        
        /// <summary>
        /// Lesson counts are whole ints, separate from the money fields, so a fresh instance
        /// reports 0 consumed and 0 remaining.
        /// </summary>
        private int _consumerlesson;
		/// <summary>
		/// 消耗课时数
		/// </summary>
		public int ConsumerLesson
		{
			get
			{
			    return _consumerlesson;
			}
			set
			{
			    _consumerlesson = value;
			}
		}
        
        private int _remaininglesson;
		/// <summary>
		/// 剩余课时
		/// </summary>
		public int RemainingLesson
		{
			get
			{
			    return _remaininglesson;
			}
			set
			{
			    _remaininglesson = value;
			}
		}
        
        /// <summary>
        /// Defaults to 0, the same value as STATE_NORMAL, so an account whose state was never set
        /// reads as normal when compared with those codes.
        /// </summary>
        private int _accountstate;
		/// <summary>
		/// 账户状态
		/// </summary>
		public int AccountState
		{
			get
			{
			    return _accountstate;
			}
			set
			{
			    _accountstate = value;
			}
		}
        
        /// <summary>
        /// Holds a student lifecycle value, separate from AccountState; no code here relates the
        /// two.
        /// </summary>
        private int _studentState;
		/// <summary>
		/// 学生的状态，对应Students表中的LifeState
		/// </summary>
		public int StudentState
		{
			get
			{
			    return _studentState;
			}
			set
			{
			    _studentState = value;
			}
		}
        
        private string _schoolname;
		/// <summary>
		/// 校区名称，非StudenAcount表字段
		/// </summary>
		public string SchoolName
		{
			get
			{
			    return _schoolname;
			}
			set
			{
			    _schoolname = value;
			}
		}
        
        ///<summary>
        /// 充值金额
        /// UnMapped Property
        ///</summary>
        private double topupAmount;
		///<summary>
		/// 充值金额
		///</summary>
		public double TopupAmount
		{
			get
			{
			    return topupAmount;
			}
			set
			{
			    topupAmount = value;
			}
		}
        
        ///<summary>
        /// 退款金额
        /// UnMapped Property
        ///</summary>
        private double takecashAmount;
		///<summary>
		/// 退款金额
		///</summary>
		public double TakeCashAmount
		{
			get
			{
			    return takecashAmount;
			}
			set
			{
			    takecashAmount = value;
			}
		}
        
        ///<summary>
        /// 讲义费金额
        /// UnMapped Property
        ///</summary>
        private double materialAmount;
		///<summary>
		/// 讲义费金额
		///</summary>
		public double MaterialAmount
		{
			get
			{
			    return materialAmount;
			}
			set
			{
			    materialAmount = value;
			}
		}
        
        ///<summary>
        /// 课时金额
        /// UnMapped Property
        ///</summary>
        private double confirmLessonAmount;
		///<summary>
		/// 课时金额
		///</summary>
		public double ConfirmLessonAmount
		{
			get
			{
			    return confirmLessonAmount;
			}
			set
			{
			    confirmLessonAmount = value;
			}
		}
        
        ///<summary>
        /// 消耗余额
        /// UnMapped Property
        ///</summary>
        private double consumeBalance;
		///<summary>
		/// 消耗余额
		///</summary>
		public double ConsumeBalance
		{
			get
			{
			    return consumeBalance;
			}
			set
			{
			    consumeBalance = value;
			}
		}

        ///<summary>
        /// 消耗对账/余额对账 state值对应以上的静态属性
        /// UnMapped Property
        ///</summary>
       private int consumeAmountState;

        /// <summary>
        /// Both code pairs use 0 and 1: CONSUME equals STATE_NORMAL and ACCOUNT_BALANCE equals
        /// STATE_DEBT. A stored 0 or 1 therefore only has meaning once you know which field it came
        /// from, and this field uses CONSUME and ACCOUNT_BALANCE. The default of 0 means
        /// consumption reconciliation.
        /// </summary>
        public int ConsumeAmountState
       {
           get { return consumeAmountState; }
           set { consumeAmountState = value; }
       }
        #endregion
    }
}
