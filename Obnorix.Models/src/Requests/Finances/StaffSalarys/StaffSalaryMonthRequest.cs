/*
 * Query request for one staff member's salary entries in a given year, optionally tied to a school
 * through a SchoolId value and an IsSchoolId flag.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Finances.StaffSalarys
{
    /// <summary>
    /// 员工薪资详情月份列表
    /// 根据员工ID SchoolId 获取员工薪资列表
    /// </summary>
    public class StaffSalaryMonthRequest : BaseRequest
    {
        private int _staffId;//员工ID
        private int _year;//年份
        private int _schoolId;
        /// <summary>
        /// Boolean paired with SchoolId. It defaults to false, and its backing field lacks the
        /// underscore prefix the others use.
        /// </summary>
        private bool isSchoolId;

        /// <summary>
        /// 员工ID
        /// </summary>
        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }

        /// <summary>
        /// 年份
        /// </summary>
        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }

        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        public bool IsSchoolId
        {
            get { return isSchoolId; }
            set { isSchoolId = value; }
        }
    }
}
