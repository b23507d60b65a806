/*
 * Client-side proxy for the remote room service: each method hands its request and a lambda
 * calling the same-named operation on Channel to the inherited InvokeServiceMethod, and returns
 * what that produces. The constructor sets remoteAddr once from the configured base host plus this
 * service's relative path, so every call from one instance goes to that endpoint.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Bases.Rooms;
using Obnorix.Models.Responses.Bases.Rooms;
using Obnorix.Models.Tables.Bases.Rooms;
using Obnorix.Services.Interfaces.Bases;
using Obnorix.Services.Interfaces;

namespace Obnorix.ServiceClients.Bases
{
    public class RoomServiceClient : ServiceClientBase<IRoomService>, IRoomService, IBaseService
    {
        /// <summary>
        /// Joined to the base host by plain concatenation, so this leading slash is the only
        /// separator between host and path.
        /// </summary>
        private const string relativeAddress = "/Bases/RoomService.svc";

        public RoomServiceClient()
        {
            // Read only when the instance is built, so a later change to EndPointBaseHost does not
            // reach an existing client.
            this.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        #region 实现 IRoomService 接口

        public RoomHomeResponse GetBySchoolId(RoomHomeRequest req)
        {
            // The channel call sits inside a lambda, so it runs only when InvokeServiceMethod
            // invokes it, not before that wrapper is entered.
            return this.InvokeServiceMethod(req, () => Channel.GetBySchoolId(req));
        }

        public SimpleResponse<DataTable> GetSchoolAvaibleRoom(SimpleRequest<int> req)
        {
            return this.InvokeServiceMethod<SimpleResponse<DataTable>>(req, () => Channel.GetSchoolAvaibleRoom(req));
        }

        public SimpleResponse<DataTable> GetAvaibleRoomByCondition(GetRoomListByConditionReq req)
        {
            return InvokeServiceMethod(req, () => Channel.GetAvaibleRoomByCondition(req));
        }

        public SimpleResponse<BaseTableModel> Save(SimpleRequest<Room> req)
        {
            return InvokeServiceMethod(req, () => Channel.Save(req));
        }

        public SimpleResponse<DateTime> Update(Commons.Models.Requests.SimpleRequest<Room> req)
        {
            return InvokeServiceMethod(req, () => Channel.Update(req));
        }

        public SimpleRemoveResponse Remove(SimpleRequest<IList<BaseTableModel>> req)
        {
            // Channel is cast to IBaseService so the call binds to that interface's Remove.
            return InvokeServiceMethod(req, () => ((IBaseService)Channel).Remove(req));
        }

        public SimpleResponse<IList<ComboBoxEntry>> GetComboListByRoom(SimpleRequest<int> req)
        {
            return InvokeServiceMethod(req, () => Channel.GetComboListByRoom(req));
        }
        
        public SimpleResponse<DataTable> GetAll(BaseRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.GetAll(req));
        }

        public SimpleResponse<DataTable> BatchSave(RoomHomeSaveReq req)
        {
            return InvokeServiceMethod(req, () => Channel.BatchSave(req));
        }

        #endregion
    }
}
