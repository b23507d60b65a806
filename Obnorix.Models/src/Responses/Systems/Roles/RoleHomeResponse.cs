/*
 * Response holding three separate DataTables. The class keeps no relation between them, each is
 * null until assigned, and their column layout is set by the code that fills them.
 */
using Obnorix.Commons.Models.Responses;
using System.Data;

namespace Obnorix.Models.Responses.Systems.Roles
{
    /// <summary>
    /// 角色管理(主页对应的model)
    /// </summary>
    public class RoleHomeResponse : BaseResponse
    {
        private DataTable _roleFunDt;
        private DataTable _menuFunDt;
        private DataTable _roleUserDt;

        public DataTable RoleFunDt
        {
            get { return _roleFunDt; }
            set { _roleFunDt = value; }
        }

        public DataTable MenuFunDt
        {
            get { return _menuFunDt; }
            set { _menuFunDt = value; }
        }

        public DataTable RoleUserDt
        {
            get { return _roleUserDt; }
            set { _roleUserDt = value; }
        }
    }
}
