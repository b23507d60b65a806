/*
 * Carries one tuition payment by a student: who pays, which school created the order, how many
 * units and how much money, the receipt and coupon details, and an optional SMS notification
 * described by a flag, a target school and a signature. Every property only stores its value, so
 * the flag and the SMS fields are not tied together here.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StudentFinances
{
    /// <summary>
    /// 学员学费缴费请求类
    /// </summary>
    public class StudentPaymentRequest : BaseRequest
    {
        private int _studentId;
        private string _studentName;
        private int _orderSchoolId;
        /// <summary>
        /// When IsSSendSMS is false, SMSTargetSchoolId and SMSSign keep their defaults of 0 and
        /// null unless a caller sets them anyway.
        /// </summary>
        private bool _isSSendSMS;
        private int _smsTargetSchoolId;
        private string _smsSign;
        private int _orderNum;
        /// <summary>
        /// TopupAmount and CouponAmount are doubles, so an amount such as 0.1 is not stored exactly
        /// and sums may differ slightly from decimal arithmetic.
        /// </summary>
        private double _topupAmount;
        private string _receiptNum;
        /// <summary>
        /// CouponNum and CouponAmount are set independently, so a coupon number with an amount of
        /// 0, or an amount with no number, is accepted here.
        /// </summary>
        private string _couponNum;
        private double _couponAmount;

        /// <summary>
        /// 学员编号
        /// </summary>
        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        /// <summary>
        /// 学员姓名
        /// </summary>
        public string StudentName
        {
            get { return _studentName; }
            set { _studentName = value; }
        }

        /// <summary>
        /// 订单生成学校
        /// </summary>
        public int OrderSchoolId
        {
            get { return _orderSchoolId; }
            set { _orderSchoolId = value; }
        }

        /// <summary>
        /// 是否发送国际短信
        /// </summary>
        public bool IsSSendSMS
        {
            get { return _isSSendSMS; }
            set { _isSSendSMS = value; }
        }

        /// <summary>
        /// 发送国际短信：关系学校编号
        /// </summary>
        public int SMSTargetSchoolId
        {
            get { return _smsTargetSchoolId; }
            set { _smsTargetSchoolId = value; }
        }

        /// <summary>
        /// 发送国际短信：签名
        /// </summary>
        public string SMSSign
        {
            get { return _smsSign; }
            set { _smsSign = value; }
        }

        /// <summary>
        /// 缴费份数
        /// </summary>
        public int OrderNum
        {
            get { return _orderNum; }
            set { _orderNum = value; }
        }

        /// <summary>
        /// 缴费金额
        /// </summary>
        public double TopupAmount
        {
            get { return _topupAmount; }
            set { _topupAmount = value; }
        }

        /// <summary>
        /// 缴费单据号
        /// </summary>
        public string ReceiptNum
        {
            get { return _receiptNum; }
            set { _receiptNum = value; }
        }

        /// <summary>
        /// 团购券单据号
        /// </summary>
        public string CouponNum
        {
            get { return _couponNum; }
            set { _couponNum = value; }
        }

        /// <summary>
        /// 优惠券金额
        /// </summary>
        public double CouponAmount
        {
            get { return _couponAmount; }
            set { _couponAmount = value; }
        }
    }
}
