/*
 * Despite the Req suffix in its name, this is a response deriving from BaseResponse. It bundles
 * one order's basic information, the order's course lines, and a list of staff premiums pending
 * allocation.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Models.Tables.Persons.Staffs;

namespace Obnorix.Models.Responses.Persons.Students
{
    public class StudentOrderDetailReq : BaseResponse
    {
        /// <summary>
        /// 订单基本信息
        /// </summary>
        private StudentOrderInformation _studentOrderInformation;

        /// <summary>
        /// 订单课程信息
        /// </summary>
        private IList<StudentOrderCourse> _listStudentOrderCourse;

        /// <summary>
        /// 塞入待拨款信息
        /// </summary>
        private List<PremiumStaff> _premiumStaffList;

        /// <summary>
        /// 订单基本信息
        /// </summary>
        public StudentOrderInformation StudentOrderInformation
        {
            get { return _studentOrderInformation; }
            set { _studentOrderInformation = value; }
        }

        /// <summary>
        /// 订单课程信息
        /// </summary>
        public IList<StudentOrderCourse> StudentOrderCourseList
        {
            // Backed by _listStudentOrderCourse, so the field and property names differ.
            get { return _listStudentOrderCourse; }
            set { _listStudentOrderCourse = value; }
        }

        /// <summary>
        /// 塞入待拨款信息
        /// </summary>
        public List<PremiumStaff> PremiumStaffList
        {
            // Typed as a concrete List while the course list uses IList; both start null.
            get { return _premiumStaffList; }
            set { _premiumStaffList = value; }
        }
    }
}
