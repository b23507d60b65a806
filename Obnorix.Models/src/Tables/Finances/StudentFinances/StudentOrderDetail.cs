/*
 * One line of a student's payment record: the order number, the course, how many lessons were
 * bought and at what price, and the course, discount, material and payable amounts.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Finances.StudentFinances
{
    ///<summary>
    ///学生缴费明细表
    ///</summary>
    public class StudentOrderDetail : BaseTableModel
    {
        /// <summary>
        /// The order number is a long while the course ID is an int, so the two IDs do not share a
        /// type.
        /// </summary>
        private long _ordernum;
        private int _courseId;
        private string _coursename;
        private int _buylesson;
        /// <summary>
        /// Every money value is a double, and each is set on its own. No property derives
        /// PayableAmount from the other amounts, so keeping them consistent falls to whoever fills
        /// the object.
        /// </summary>
        private double _buyprice;
        private double _marketamount;
        private double _discountamount;
        private double _materialamount;
        /// <summary>
        /// Because the amounts are doubles, a sum such as 0.1 plus 0.2 gives 0.30000000000000004,
        /// so exact comparisons between totals can fail.
        /// </summary>
        private double _payableamount;
        /// <summary>
        /// 订单ID
        /// </summary>
        public long OrderNum
        {
            get { return _ordernum; }
            set { _ordernum = value; }
        }
        /// <summary>
        /// 课程ID
        /// </summary>
        public int CourseId
        {
            get { return _courseId; }
            set { _courseId = value; }
        }
        /// <summary>
        /// 课程名称
        /// </summary>
        public string CourseName
        {
            get { return _coursename; }
            set { _coursename = value; }
        }
        /// <summary>
        /// 购买课节数
        /// </summary>
        public int BuyLesson
        {
            get { return _buylesson; }
            set { _buylesson = value; }
        }
        /// <summary>
        /// 购买课节价格
        /// </summary>
        public double BuyPrice
        {
            get { return _buyprice; }
            set { _buyprice = value; }
        }
        /// <summary>
        /// 课程金额
        /// </summary>
        public double MarketAmount
        {
            get { return _marketamount; }
            set { _marketamount = value; }
        }
        /// <summary>
        /// 课程优惠金额
        /// </summary>
        public double DiscountAmount
        {
            get { return _discountamount; }
            set { _discountamount = value; }
        }
        /// <summary>
        /// 教材金额
        /// </summary>
        public double MaterialAmount
        {
            get { return _materialamount; }
            set { _materialamount = value; }
        }
        /// <summary>
        /// 应缴金额
        /// </summary>
        public double PayableAmount
        {
            get { return _payableamount; }
            set { _payableamount = value; }
        }
    }
}
