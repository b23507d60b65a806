/*
 * Carries one order submission in three parts: the StudentOrder header, its StudentOrderDetail
 * rows and its OrderCourseDetail rows. The lists are concrete List<T> rather than the IList<T>
 * used in several other requests, and all three start null. Nothing in this class checks that the
 * rows belong to the header.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Models.Tables.Finances.StudentFinances;
using Obnorix.Models.Tables.Finances.Orders;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class OrderCommitRequest : BaseRequest
    {
        private StudentOrder _studentOrder;

        public StudentOrder StudentOrder
        {
            get { return _studentOrder; }
            set { _studentOrder = value; }
        }

        private List<StudentOrderDetail> _studentOrderDetailList;

        public List<StudentOrderDetail> StudentOrderDetailList
        {
            get { return _studentOrderDetailList; }
            set { _studentOrderDetailList = value; }
        }

        private List<OrderCourseDetail> _orderCourseDetailList;

        public List<OrderCourseDetail> OrderCourseDetailList
        {
            get { return _orderCourseDetailList; }
            set { _orderCourseDetailList = value; }
        }
    }
}
