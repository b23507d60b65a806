/*
 * Pairs a role ID with a list of menu function IDs in one save request. The fields are declared
 * after their properties, which does not affect serialization.
 */
using Obnorix.Commons.Models.Requests;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Obnorix.Models.Requests.Systems.Roles
{
    /// <summary>
    /// 角色菜单功能保存请求
    /// </summary>
    [DataContract]
    public class RoleMenuFunSaveRequest : BaseRequest
    {
        /// <summary>
        /// 保存角色：角色ID
        /// </summary>
        [DataMember]
        public int RoleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        private int _roleId;

        /// <summary>
        /// 菜单功能列表
        /// </summary>
        [DataMember]
        public IList<int> MenuFunIdList
        {
            get { return _menuFunIdList; }
            set { _menuFunIdList = value; }
        }
        /// <summary>
        /// Null until assigned; duplicate IDs are kept as given.
        /// </summary>
        private IList<int> _menuFunIdList;

    }
}
