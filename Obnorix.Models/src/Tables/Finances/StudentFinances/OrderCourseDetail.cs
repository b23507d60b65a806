/*
 * Ties one priced course detail to an order course through the order course ID, the course and
 * course detail IDs, and the price of that detail.
 */
using Obnorix.Commons.Models.Tables;

namespace Obnorix.Models.Tables.Finances.StudentFinances
{
    /// <summary>
    /// 报名课程详情
    /// </summary>
    public class OrderCourseDetail : BaseTableModel
    {
        #region Properties
        #region 表数据
        private int _orderCourseId;
        /// <summary>
        /// 订单课程ID
        /// </summary>
        public int OrderCourseId { get { return _orderCourseId; } set { _orderCourseId = value; } }
        private int _courseId;
        /// <summary>
        /// 课程ID
        /// </summary>
        public int CourseId { get { return _courseId; } set { _courseId = value; } }
        private int _courseDetailId;
        /// <summary>
        /// 课程详情ID
        /// </summary>
        public int CourseDetailId { get { return _courseDetailId; } set { _courseDetailId = value; } }
        /// <summary>
        /// Declared decimal, so values such as 19.90 are held exactly in base 10; defaults to 0m.
        /// </summary>
        private decimal _price;
        /// <summary>
        /// 课程详情价格
        /// </summary>
        public decimal Price { get { return _price; } set { _price = value; } } 
        #endregion
        #endregion
    }
}
