/*
 * Paged request for job-log lookups in which each filter value comes with its own boolean switch:
 * school, staff number, log date and log content. Values and switches are stored independently.
 * Setting a value leaves its switch false, and a switch can be true while its value is still the
 * default.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.Users
{
    public class JobLogHomeRequest : PaginateRequest
    {
        /// <summary>
        /// Stays false unless set explicitly; assigning SchoolId alone does not turn it on.
        /// </summary>
        private bool _isSchoolId;
        /// <summary>
        /// 是否做学校编号查询
        /// </summary>
        public bool IsSchoolId
        {
            get { return _isSchoolId; }
            set { _isSchoolId = value; }
        }

        private int _schoolId;
        /// <summary>
        /// 学校编号
        /// </summary>
        public int SchoolId
        {
            get { return _schoolId; }
            set { _schoolId = value; }
        }

        private bool _isStaffId;
        /// <summary>
        /// 是否做工号查询
        /// </summary>
        public bool IsStaffId
        {
            get { return _isStaffId; }
            set { _isStaffId = value; }
        }

        /// <summary>
        /// Defaults to 0 like SchoolId; the IsStaffId switch, not this value, records whether a
        /// staff-number filter was requested.
        /// </summary>
        private int _staffId;
        /// <summary>
        /// 工号
        /// </summary>
        public int StaffId
        {
            get { return _staffId; }
            set { _staffId = value; }
        }
        private bool _isSJobLogDate;
        /// <summary>
        /// 是否做日志日期查询
        /// </summary>
        public bool IsSJobLogDate
        {
            get { return _isSJobLogDate; }
            set { _isSJobLogDate = value; }
        }

        private CustomDateModel _sJobLogDate;
        /// <summary>
        /// 日志日期
        /// </summary>
        public CustomDateModel SJobLogDate
        {
            get { return _sJobLogDate; }
            set { _sJobLogDate = value; }
        }

        private bool _isSContent;
        /// <summary>
        /// 是否做日志内容查询
        /// </summary>
        public bool IsSContent
        {
            get { return _isSContent; }
            set { _isSContent = value; }
        }

        /// <summary>
        /// Starts null, so Content stays null until a caller assigns it, even when IsSContent is
        /// true.
        /// </summary>
        private string _content;
        /// <summary>
        /// 日志内容
        /// </summary>
        public string Content
        {
            get { return _content; }
            set { _content = value; }
        }
    }
}
