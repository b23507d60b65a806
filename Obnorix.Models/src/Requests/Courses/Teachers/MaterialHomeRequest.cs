/*
 * Carries paging plus filters for a textbook list in one school. IsLoadMaterialTypeList asks for
 * the type list as well. The material type and state filters each come as a flag paired with the
 * value it guards.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Courses.Teachers
{
    /// <summary>
    /// 教材首页
    /// </summary>
    public class MaterialHomeRequest : PaginateRequest
    {
        private int _schoolId;
        /// <summary>
        /// 校区ID
        /// </summary>
        public int SchoolId { get { return _schoolId; } set { _schoolId = value; } }
        private bool _isLoadMaterialTypeList;
        /// <summary>
        /// 加载教材类型列表
        /// </summary>
        public bool IsLoadMaterialTypeList { get { return _isLoadMaterialTypeList; } set { _isLoadMaterialTypeList = value; } }
        private bool _isSMaterialTypeId;
        /// <summary>
        /// 是否搜索教材类型
        /// </summary>
        public bool IsSMaterialTypeId { get { return _isSMaterialTypeId; } set { _isSMaterialTypeId = value; } }
        private int _materialTypeId;
        /// <summary>
        /// 教材类型
        /// </summary>
        public int MaterialTypeId { get { return _materialTypeId; } set { _materialTypeId = value; } }
        private bool _isSState;
        /// <summary>
        /// 搜索状态
        /// </summary>
        public bool IsSState { get { return _isSState; } set { _isSState = value; } }
        /// <summary>
        /// Defaults to 0, which is itself one of the listed states, so a State of 0 alone does not
        /// show whether a state filter was requested; IsSState carries that.
        /// </summary>
        private int _state;
        /// <summary>
        /// 1 正常,0 作废
        /// </summary>
        public int State { get { return _state; } set { _state = value; } }
    }
}
