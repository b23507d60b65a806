/*
 * Holds filter options for a course settlement query on top of the paging fields inherited from
 * PaginateRequest. The school, teacher and premium date filters each come as a pair: a bool IsS…
 * flag and the value it guards. IsReturnSchoolName stands apart from these pairs.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Attendances.CourseAttendances
{
    /// <summary>
    /// 课程结算请求
    /// </summary>
    public class CourseAttendSettledRequest : PaginateRequest
    {
        private bool _isSSchool = false;
        /// <summary>
        /// 是否搜索校区
        /// </summary>
        public bool IsSSchool { get { return _isSSchool; } set { _isSSchool = value; } }
        /// <summary>
        /// Defaults to 0, so a zero ID alone does not show whether a school filter was meant;
        /// IsSSchool is carried alongside it.
        /// </summary>
        private int _schoolid;
        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId { get { return _schoolid; } set { _schoolid = value; } }
        private bool _isReturnSchoolName;
        /// <summary>
        /// 是否需要返回校区名称
        /// </summary>
        public bool IsReturnSchoolName { get { return _isReturnSchoolName; } set { _isReturnSchoolName = value; } }

        private bool _isSTeacher;
        /// <summary>
        /// 是否搜索授课老师
        /// </summary>
        public bool IsSTeacher { get { return _isSTeacher; } set { _isSTeacher = value; } }
        private int _teacherId;
        /// <summary>
        /// 授课老师ID
        /// </summary>
        public int TeacherId { get { return _teacherId; } set { _teacherId = value; } }

        private bool _isSPremiumDate = false;
        /// <summary>
        /// 是否搜索课酬日期
        /// </summary>
        public bool IsSPremiumDate { get { return _isSPremiumDate; } set { _isSPremiumDate = value; } }
        /// <summary>
        /// A reference type that stays null until set, even when IsSPremiumDate is true.
        /// </summary>
        private CustomDateModel _premiumDate;
        /// <summary>
        /// 课酬日期
        /// </summary>
        public CustomDateModel PremiumDate { get { return _premiumDate; } set { _premiumDate = value; } }
    }
}
