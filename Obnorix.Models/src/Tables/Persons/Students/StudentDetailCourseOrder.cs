/*
 * One row of the order history in a student's detail view: payment time, number of orders, lessons
 * bought, and the amounts actually paid and due.
 */
using System;


namespace Obnorix.Models.Tables.Persons.Students
{
    /// <summary>
    /// 订单详情中订单记录实体
    /// </summary>
    public class StudentDetailCourseOrder
    {
		#region Property		
        private DateTime _paymentDate;
		///<summary>
		/// 付款时间
		///</summary>
		public DateTime PaymentDate
		{
			get
			{
			    return _paymentDate;
			}
			set
			{
			    _paymentDate = value;
			}
		}
        
        private int _orderNum;
		///<summary>
		/// 订单数
		///</summary>
		public int OrderNum
		{
			get
			{
			    return _orderNum;
			}
			set
			{
			    _orderNum = value;
			}
		}
        
        private int _buyLesson;
		///<summary>
		/// 购买课次
		///</summary>
		public int BuyLesson
		{
			get
			{
			    return _buyLesson;
			}
			set
			{
			    _buyLesson = value;
			}
		}
        
        /// <summary>
        /// RealAmount and PayableAmount are stored separately, so the reader works out any
        /// outstanding amount. For example, 1000 due and 800 paid leaves 200 unpaid.
        /// </summary>
        private double _realAmount;
		///<summary>
		/// 实际付款
		///</summary>
		public double RealAmount
		{
			get
			{
			    return _realAmount;
			}
			set
			{
			    _realAmount = value;
			}
		}
        
        private double _payableAmount;
		///<summary>
		/// 应交款
		///</summary>
		public double PayableAmount
		{
			get
			{
			    return _payableAmount;
			}
			set
			{
			    _payableAmount = value;
			}
		}
		#endregion
    }
}
