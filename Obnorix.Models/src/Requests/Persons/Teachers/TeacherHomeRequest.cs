/*
 * Carries paging plus filters for a staff list query. Most filters come as a bool paired with the
 * value it guards: WorkType with SWorkType, IsState with SState, and IsTeacherNum with
 * STeacherNum. SSchoolId has no flag of its own, and IsContractSchool is a flag with no value
 * beside it.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Persons.Teachers
{
    /// <summary>
    /// 员工管理查询模型
    /// </summary>
    public class TeacherHomeRequest : PaginateRequest
    {
        private int _sSchoolId;
        /// <summary>
        /// 所在校区搜索
        /// </summary>
        public int SSchoolId { get { return _sSchoolId; } set { _sSchoolId = value; } }
        /// <summary>
        /// A bool that guards SWorkType, in the same role the Is… flags play for the other filters.
        /// </summary>
        private bool _workType;
        /// <summary>
        /// 用于搜索教师类型
        /// </summary>
        public bool WorkType { get { return _workType; } set { _workType = value; } }
        private int _sWorkType;
        /// <summary>
        /// 教师类型ID
        /// </summary>
        public int SWorkType { get { return _sWorkType; } set { _sWorkType = value; } }

        private bool _isState;
        /// <summary>
        /// 是否搜索状态
        /// </summary>
        public bool IsState { get { return _isState; } set { _isState = value; } }
        private int _sState;
        /// <summary>
        /// 老师状态
        /// </summary>
        public int SState { get { return _sState; } set { _sState = value; } }

        private bool _isTeacherNum;
        /// <summary>
        /// 是否搜索教师编码
        /// </summary>
        public bool IsTeacherNum { get { return _isTeacherNum; } set { _isTeacherNum = value; } }
        /// <summary>
        /// Null until set.
        /// </summary>
        private string steacherNum;
        /// <summary>
        /// 教师编码
        /// </summary>
        public string STeacherNum { get { return steacherNum; } set { steacherNum = value; } }

        private bool _isContractSchool;
        /// <summary>
        /// 是否搜索签约校区
        /// </summary>
        public bool IsContractSchool { get { return _isContractSchool; } set { _isContractSchool = value; } }
    }
}
