/*
 * Paged role search parameters: a keyword flag and the role name keyword.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Systems.Roles
{
    /// <summary>
    /// 角色查询参数
    /// </summary>
    public class RoleHomeRequest:PaginateRequest
    {
        private bool _isSName;

        /// <summary>
        /// 是否存在角色名称关键字
        /// </summary>
        public bool IsSName
        {
            get { return _isSName; }
            set { _isSName = value; }
        }

        /// <summary>
        /// Setting SName does not turn IsSName on. The two are stored separately, so a caller sets
        /// both.
        /// </summary>
        private string _sName;

         /// <summary>
        /// 角色名称关键字
        /// </summary>
        public string SName
        {
            get { return _sName; }
            set { _sName = value; }
        }
    }
}
