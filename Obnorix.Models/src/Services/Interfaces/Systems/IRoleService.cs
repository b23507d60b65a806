/*
 * Declares the WCF contract for roles and their menu functions: reading one Role or all roles as a
 * DataTable, save, update, remove, and the role-to-menu-function tables. As in the other record
 * contracts, Save answers with a BaseTableModel, Update with a DateTime, and Remove with a
 * SimpleRemoveResponse over a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Systems.Roles;
using Obnorix.Models.Responses.Systems.Roles;
using Obnorix.Models.Tables.Systems.Menus;
using Obnorix.Models.Tables.Systems.Roles;

namespace Obnorix.Services.Interfaces.Systems
{
    /// <summary>
    /// Service contract of RoleServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IRoleService
    {
        /// <summary>
        /// GetRecord and GetAll spell out the Commons.Models.Requests namespace, which resolves to
        /// the same SimpleRequest and BaseRequest that the imports bring in.
        /// </summary>
        [OperationContract]
        SimpleResponse<Role> GetRecord(Commons.Models.Requests.SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<DataTable> GetAll(Commons.Models.Requests.BaseRequest req);

        [OperationContract]
        SimpleResponse<DataTable> GetMenuFunTableByRoleId(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<BaseTableModel> Save(SimpleRequest<Role> req);

        [OperationContract]
        SimpleRemoveResponse Remove(SimpleRequest<IList<BaseTableModel>> req);

        [OperationContract]
        SimpleResponse<DateTime> Update(SimpleRequest<Role> req);

        [OperationContract]
        BaseResponse UpdateRoleMenuFun(RoleMenuFunSaveRequest req);

        [OperationContract]
        SimpleResponse<IList<MenuAuthority>> GetMenuAuthority(BaseRequest req);

        [OperationContract]
        RoleHomeResponse GetMenuFunTableAndUserTableByRoleId(SimpleRequest<int> req);
    }
}
