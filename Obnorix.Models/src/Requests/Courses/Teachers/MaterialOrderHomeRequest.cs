/*
 * Paged search filter for material orders, adding material, school, pay date, student and order
 * number criteria to PaginateRequest.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    public class MaterialOrderHomeRequest : PaginateRequest
    {
        /// <summary>
        /// 教材为全部的字段为 0
        /// </summary>
        private int _materialId;

        public int MaterialId
        {
            get { return _materialId; }
            set { _materialId = value; }
        }

        private int _schoolId;

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private CustomDateModel _payDate;

        public CustomDateModel PayDate
        {
            get { return _payDate; }
            set { _payDate = value; }
        }

        /// <summary>
        /// IsSStudent sits beside StudentId, and IsOrderNum beside OrderNum; the flags are plain
        /// bools with no link to their values in this class.
        /// </summary>
        private bool _isSStudent; 

        public bool IsSStudent
        {
            get { return _isSStudent; }
            set { _isSStudent = value; }
        }

        private int _studentId;

        public int StudentId
        {
            get { return _studentId; }
            set { _studentId = value; }
        }

        /// <summary>
        /// The explicit false matches the bool default, so the flag reads false whether or not the
        /// initialiser is there.
        /// </summary>
        private bool isOrderNum = false;

        public bool IsOrderNum
        {
            get { return isOrderNum; }
            set { isOrderNum = value; }
        }

        private string orderNum;

        public string OrderNum
        {
            get { return orderNum; }
            set { orderNum = value; }
        }
    }
}
