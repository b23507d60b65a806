/*
 * Forwards each role operation to a remote service. Every public method gives the base class's
 * InvokeServiceMethod three things: its request, a lambda that calls the operation of the same
 * name on the inherited Channel, and the constant 1. It then returns what that call gives back.
 * The constructor sets remoteAddr from the configured host and this service's path before any
 * method can run. The class holds no other state.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Obnorix.ServiceClients;

using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;

using Obnorix.Models.Tables.Systems.Roles;
using Obnorix.Models.Tables.Systems.Menus;

using Obnorix.Services.Interfaces;
using Obnorix.Services.Interfaces.Systems;
using Obnorix.Models.Responses.Systems.Roles;
using Obnorix.Models.Requests.Systems.Roles;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.ServiceClient.Systems
{
    /// <summary>
    /// Because it implements the interface it also passes to the base, this client can be used
    /// wherever the role service interface is expected.
    /// </summary>
    public class RoleServiceClient : Obnorix.ServiceClients.ServiceClientBase<Obnorix.Services.Interfaces.Systems.IRoleService>, Obnorix.Services.Interfaces.Systems.IRoleService
    {
        /// <summary>
        /// Appended straight after the configured base host. Since it starts with a slash, a host
        /// ending in one would produce a double slash in the address.
        /// </summary>
        private const string relativeAddress = "/Systems/RoleService.svc";

        public RoleServiceClient()
        {
            remoteAddr = Obnorix.ServiceClients.ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public SimpleResponse<Role> GetRecord(Commons.Models.Requests.SimpleRequest<int> req)
        {
            // The lambda defers the channel call, so it runs only when InvokeServiceMethod invokes
            // it. The type argument names the response type that the lambda yields and this method
            // returns.
            return this.InvokeServiceMethod<SimpleResponse<Role>>(req, () =>
            {
                return this.Channel.GetRecord(req);
            }, 1);
        }

        public SimpleResponse<DataTable> GetAll(Commons.Models.Requests.BaseRequest req)
        {
            return this.InvokeServiceMethod<SimpleResponse<DataTable>>(req, () =>
            {
                return this.Channel.GetAll(req);
            }, 1);
        }

        public SimpleResponse<DataTable> GetMenuFunTableByRoleId(SimpleRequest<int> req)
        {
            return this.InvokeServiceMethod<SimpleResponse<DataTable>>(req, () =>
            {
                return this.Channel.GetMenuFunTableByRoleId(req);
            }, 1);
        }

        public SimpleResponse<BaseTableModel> Save(SimpleRequest<Role> req)
        {
            return this.InvokeServiceMethod<SimpleResponse<BaseTableModel>>(req, () =>
            {
                return this.Channel.Save(req);
            }, 1);
        }

        /// <summary>
        /// The request wraps a list, so one call can carry several records. The list is forwarded
        /// as given, including when it is empty.
        /// </summary>
        public SimpleRemoveResponse Remove(SimpleRequest<IList<BaseTableModel>> req)
        {
            return this.InvokeServiceMethod<SimpleRemoveResponse>(req, () =>
            {
                return this.Channel.Remove(req);
            }, 1);
        }

        public SimpleResponse<DateTime> Update(SimpleRequest<Role> req)
        {
            return this.InvokeServiceMethod<SimpleResponse<DateTime>>(req, () =>
            {
                return this.Channel.Update(req);
            }, 1);
        }

        public BaseResponse UpdateRoleMenuFun(RoleMenuFunSaveRequest req)
        {
            return this.InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return this.Channel.UpdateRoleMenuFun(req);
            }, 1);
        }

        public SimpleResponse<IList<MenuAuthority>> GetMenuAuthority(BaseRequest req)
        {
            return this.InvokeServiceMethod<SimpleResponse<IList<MenuAuthority>>>(req, () =>
            {
                return this.Channel.GetMenuAuthority(req);
            }, 1);
        }

        public RoleHomeResponse GetMenuFunTableAndUserTableByRoleId(SimpleRequest<int> req)
        {
            return this.InvokeServiceMethod<RoleHomeResponse>(req, () =>
            {
                return this.Channel.GetMenuFunTableAndUserTableByRoleId(req);
            }, 1);
        }
    }
}
