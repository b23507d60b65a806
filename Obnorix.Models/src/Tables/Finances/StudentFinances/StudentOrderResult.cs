/*
 * Result of a student order payment: the amount actually paid as a double and an
 * OrderPayResultType value.
 */
using Obnorix.Commons.Models;
using Obnorix.Models.Tables.Finances.Orders;

namespace Obnorix.Models.Tables.Finances.StudentFinances
{
    public class StudentOrderResult
    {
        private double _realPayAmount;

        /// <summary>
        /// 实际支付金额
        /// </summary>
        public double RealPayAmount
        {
            get { return _realPayAmount; }
            set { _realPayAmount = value; }
        }

        /// <summary>
        /// The property has the same name as its type, which C# allows; it reads and writes this
        /// single field.
        /// </summary>
        private OrderPayResultType _orderPayResultType;

        /// <summary>
        /// 支付结果类型
        /// </summary>
        public OrderPayResultType OrderPayResultType
        {
            get { return _orderPayResultType; }
            set { _orderPayResultType = value; }
        }
    }
}
