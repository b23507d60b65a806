/*
 * Request to store one salary settlement day for a school, with IsTeacher choosing which staff
 * group the day applies to.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Bases.Schools
{
    /// <summary>
    /// 保存学校教职工结算日期请求
    /// </summary>
    public class SaveSalarySettledDayReq : BaseRequest
    {
        private int _schoolId;
        private bool _isTeacher;
        /// <summary>
        /// No range is enforced here, so a day of 0 (the default) or a value above 31 passes
        /// through unchanged to whatever handles the request.
        /// </summary>
        private int _salarySettledDay;

        /// <summary>
        /// 学校编号
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        /// <summary>
        /// 是否教师结算
        /// </summary>
        public bool IsTeacher
        {
            get { return _isTeacher; }
            set { _isTeacher = value; }
        }

        /// <summary>
        /// 工资结算日期
        /// </summary>
        public int SalarySettledDay
        {
            get { return _salarySettledDay; }
            set { _salarySettledDay = value; }
        }
    }
}
