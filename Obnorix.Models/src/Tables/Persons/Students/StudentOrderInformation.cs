/*
 * Flat record of one student's order. It holds who and where (student, school, names, phone), the
 * order number and date, the lessons bought, several money amounts, a payment state and a coupon.
 * Every property is a plain pass-through with no computation, so each amount is stored as given
 * and none is derived from the others. Amounts are doubles that default to 0, and strings default
 * to null.
 */
using System;

namespace Obnorix.Models.Tables.Persons.Students
{
    public class StudentOrderInformation
    {

        private int _studentId;
        /// <summary>
        /// 学生Id
        /// </summary>
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        private int _schoolId;
        /// <summary>
        /// 校区Id
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private string _studentName;
        /// <summary>
        /// 学生姓名
        /// </summary>
        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        private string _schoolName;
        /// <summary>
        /// 校区名称
        /// </summary>
        public string SchoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }

        /// <summary>
        /// An int rather than a string, so leading zeros in an order number cannot be kept and
        /// values are bounded by int.MaxValue.
        /// </summary>
        private int _orderNum;
        /// <summary>
        /// 订单编号
        /// </summary>
        public int OrderNum
        {
            get { return _orderNum; }
            set { _orderNum = value; }
        }

        private DateTime _orderDate;
        /// <summary>
        /// 下单日期
        /// </summary>
        public DateTime OrderDate
        {
            get { return _orderDate; }
            set { _orderDate = value; }
        }

        /// <summary>
        /// The count of lessons as an int; nothing here stops zero or a negative count.
        /// </summary>
        private int _buyLesson;
        /// <summary>
        /// 购买课次
        /// </summary>
        public int BuyLesson
        {
            get { return _buyLesson; }
            set { _buyLesson = value; }
        }

        private double _discountAmount;
        /// <summary>
        /// 优惠金额
        /// </summary>
        public double DiscountAmount
        {
            get { return _discountAmount; }
            set { _discountAmount = value; }
        }

        /// <summary>
        /// Stored independently: for instance, a MarketAmount of 500 with a DiscountAmount of 50
        /// does not make this 450, because this class computes nothing from them.
        /// </summary>
        private double payableAmount;
        /// <summary>
        /// 应缴金额
        /// </summary>
        public double PayableAmount
        {
            get { return payableAmount; }
            set { payableAmount = value; }
        }

        private double _materialSumAmount;
        /// <summary>
        /// 物料总金额
        /// </summary>
        public double MaterialSumAmount
        {
            get { return _materialSumAmount; }
            set { _materialSumAmount = value; }
        }

        private double _marketAmount;
        /// <summary>
        /// 市场价合计
        /// </summary>
        public double MarketAmount
        {
            get { return _marketAmount; }
            set { _marketAmount = value; }
        }

        private double _accountbalance;
        /// <summary>
        /// 账户余额
        /// </summary>
        public double AccountBalance
        {
            get { return _accountbalance; }
            set { _accountbalance = value; }
        }

        /// <summary>
        /// An integer code; this class defines no values for it.
        /// </summary>
        private int _paymentState;
        /// <summary>
        /// 用金状态
        /// </summary>
        public int PaymentState
        {
            get { return _paymentState; }
            set { _paymentState = value; }
        }

        private double _couponAmount;
        /// <summary>
        /// 代用券金额
        /// </summary>
        public double CouponAmount
        {
            get { return _couponAmount; }
            set { _couponAmount = value; }
        }

        /// <summary>
        /// Kept apart from CouponAmount, and no check links the two, so an amount can be set with a
        /// null number or the reverse.
        /// </summary>
        private string _couponNum;
        /// <summary>
        /// 代用券编号
        /// </summary>
        public string CouponNum
        {
            get { return _couponNum; }
            set { _couponNum = value; }
        }

        private string _mobilePhone;
        /// <summary>
        /// 学生手机号
        /// </summary>
        public string MobilePhone
        {
            get { return _mobilePhone; }
            set { _mobilePhone = value; }
        }
    }
}
