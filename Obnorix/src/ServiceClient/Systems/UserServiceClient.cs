/*
 * Forwards the user-account operations of IUserService to a remote endpoint, whose address the
 * constructor builds from ServiceClientConfig.EndPointBaseHost and a relative path. Every method
 * passes its request, a delegate calling the matching Channel method, and the literal 1 to
 * InvokeServiceMethod, then returns the result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Systems.Users;
using Obnorix.ServiceClients;
using Obnorix.Services.Interfaces;
using Obnorix.Services.Interfaces.Systems;
using Obnorix.Models.Tables.Systems.Users;

namespace Obnorix.ServiceClient.Systems
{
    public class UserServiceClient : ServiceClientBase<IUserService>, IUserService, IBaseService
    {
        const string relativeAddress = "/Systems/UserService.svc";

        public UserServiceClient()
        {
            this.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public SimpleResponse<DataTable> GetUserTableByRoleId(SimpleRequest<int> req)
        {
            return InvokeServiceMethod<SimpleResponse<DataTable>>(req, delegate
            {
                return Channel.GetUserTableByRoleId(req);
            }, 1);
        }

        public SimpleResponse<Commons.Models.Tables.BaseTableModel> Save(UserSaveRequest req)
        {
            return InvokeServiceMethod<SimpleResponse<Commons.Models.Tables.BaseTableModel>>(req, delegate
            {
                return Channel.Save(req);
            }, 1);
        }

        public SimpleRemoveResponse Remove(SimpleRequest<IList<Commons.Models.Tables.BaseTableModel>> req)
        {
            return InvokeServiceMethod<SimpleRemoveResponse>(req, delegate
            {
                // Remove is reached through a cast to IBaseService, so the object behind Channel
                // must implement that interface as well. Otherwise the cast throws
                // InvalidCastException when the delegate runs.
                return ((IBaseService)Channel).Remove(req);
            }, 1);
        }

        public SimpleResponse<DateTime> Update(UserUpdateRequest req)
        {
            return InvokeServiceMethod<SimpleResponse<DateTime>>(req, delegate
            {
                return Channel.Update(req);
            }, 1);
        }

        /// <summary>
        /// UpdatePwd sends a whole User inside the request. Like Update, it gets back a
        /// SimpleResponse&lt;DateTime&gt;, which this client passes through without reading.
        /// </summary>
        public SimpleResponse<DateTime> UpdatePwd(SimpleRequest<User> req)
        {
            return InvokeServiceMethod<SimpleResponse<DateTime>>(req, delegate
            {
                return Channel.UpdatePwd(req);
            }, 1);
        }

        public BaseResponse DeleteUser(UserDeleteRequest req)
        {
            return InvokeServiceMethod<BaseResponse>(req, delegate
            {
                return Channel.DeleteUser(req);
            }, 1);
        }
    }
}
