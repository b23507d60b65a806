/*
 * Describes how one student order is paid: the order number, the school and the total. It also
 * holds the parts paid from the account balance, from another account balance and by coupon, the
 * coupon number, and a payment state.
 */
namespace Obnorix.Models.Tables.Finances.StudentFinances
{
    /// <summary>
    /// 学生订单支付信息
    /// </summary>
    public class StudentOrderPaymentInfo
    {
        /// <summary>
        /// An int, so the order number is purely numeric and leading zeros are not kept.
        /// </summary>
        private int _orderNum;
        /// <summary>
        /// 订单号
        /// </summary>
        public int OrderNum { get { return _orderNum; } set { _orderNum = value; } }
        private int _schoolId;
        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId { get { return _schoolId; } set { _schoolId = value; } }
        /// <summary>
        /// The paid parts are separate doubles, and no member here sums them or compares them with
        /// this total. For example, 200 from the balance, 100 from another account and 50 by coupon
        /// make 350 against a 500 total.
        /// </summary>
        private double orderAmount;
        /// <summary>
        /// 订单总金额
        /// </summary>
        public double OrderAmount { get { return orderAmount; } set { orderAmount = value; } }
        private double _accountbalance;
        /// <summary>
        /// 使用账户余额
        /// </summary>
        public double AccountBalance { get { return _accountbalance; } set { _accountbalance = value; } }
        private double _otherAccountBalance;
        /// <summary>
        /// 使用其他账户余额
        /// </summary>
        public double OtherAccountBalance { get { return _otherAccountBalance; } set { _otherAccountBalance = value; } }
        private int _paymentState;
        /// <summary>
        /// 支付状态 0未支付 1部分支付 2全额支付
        /// </summary>
        public int PaymentState { get { return _paymentState; } set { _paymentState = value; } }
        private double _couponAmount;
        /// <summary>
        /// 使用代金券金额
        /// </summary>
        public double CouponAmount { get { return _couponAmount; } set { _couponAmount = value; } }
        private string _couponNum;
        /// <summary>
        /// 代金券号
        /// </summary>
        public string CouponNum { get { return _couponNum; } set { _couponNum = value; } }
    }
}
