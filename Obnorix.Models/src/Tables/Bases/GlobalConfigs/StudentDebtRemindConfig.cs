/*
 * Describes when to remind about student debt: which amount to test (account balance or
 * consumption balance), the comparison sign, the threshold amount, and whether the rule covers all
 * students.
 */
using System;


namespace Obnorix.Models.Tables.Bases.GlobalConfigs
{
    /// <summary>
    /// 学生欠费提醒设置实体
    /// </summary>
    public class StudentDebtRemindConfig
    {
        /// <summary>
        /// These are the codes for DebtType, matching its documentation: 0 means account balance
        /// and 1 means consumption balance.
        /// </summary>
        public static readonly int TYPE_STUDENT_ACCOUNT = 0;
        public static readonly int TYPE_CONSUME_BALANCE = 1;
        /// <summary>
        /// Each symbol is a single character; the second one is ≤, not the two characters &lt;=.
        /// </summary>
        public static readonly String SYMBOL_LITTLE_THAN = "<";
        public static readonly String SYMBOL_LITTLE_EQUAL = "≤";

		///<summary>
		/// 金额类型（账户余额，消耗余额）
		///</summary>
        private int _debtType;
		///<summary>
		/// 金额类型（账户余额，消耗余额）
		///</summary>
		public int DebtType
		{
			get
			{
			    return _debtType;
			}
			set
			{
			    _debtType = value;
			}
		}
        
        private String _compareSymbol;
		///<summary>
		/// 比较符号（&lt;,≤）
		///</summary>
		public String CompareSymbol
		{
			get
			{
			    return _compareSymbol;
			}
			set
			{
			    _compareSymbol = value;
			}
		}
        
        private double _remindAmount;
		///<summary>
		/// 再次提醒金额
		///</summary>
		public double RemindAmount
		{
			get
			{
			    return _remindAmount;
			}
			set
			{
			    _remindAmount = value;
			}
		}
        
        private bool _isAllStudent;
		///<summary>
		/// 是否所有学生
		///</summary>
		public bool IsAllStudent
		{
			get
			{
			    return _isAllStudent;
			}
			set
			{
			    _isAllStudent = value;
			}
		}
    }
}
