/*
 * Bundles a list of StudentOrder items with a list of StudentOrderDetail items so the two can be
 * passed around together.
 */
using Obnorix.Models.Tables.Finances.Orders;
using System.Collections.Generic;

namespace Obnorix.Models.Tables.Finances.StudentFinances
{
    /// <summary>
    /// 学生订单模型
    /// </summary>
    public class StudentOrderData
    {
        private IList<StudentOrder> _studentorderlist;
        /// <summary>
        /// 订单
        /// </summary>
        public IList<StudentOrder> StudentOrderList
        {
            get { return _studentorderlist; }
            set { _studentorderlist = value; }
        }

        /// <summary>
        /// Held separately from StudentOrderList; the class does not match details to their orders,
        /// and both lists are null until assigned.
        /// </summary>
        private IList<StudentOrderDetail> _studentorderdetaillist;
        /// <summary>
        /// 订单详情
        /// </summary>
        public IList<StudentOrderDetail> StudentOrderDetailList
        {
            get { return _studentorderdetaillist; }
            set { _studentorderdetaillist = value; }
        }
    }
}
