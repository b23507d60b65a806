/*
 * Declares the WCF operations for rooms: per-school listing, available-room queries, single save
 * and update, a combo list, a full table and a batch save. Because it extends IBaseService, an
 * implementation must supply that interface's members too.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Bases.Rooms;
using Obnorix.Models.Responses.Bases.Rooms;
using Obnorix.Models.Tables.Bases.Rooms;

namespace Obnorix.Services.Interfaces.Bases
{
    /// <summary>
    /// Service contract of RoomServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IRoomService : IBaseService
    {
        [OperationContract]
        RoomHomeResponse GetBySchoolId(RoomHomeRequest req);

        [OperationContract]
        SimpleResponse<DataTable> GetSchoolAvaibleRoom(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<DataTable> GetAvaibleRoomByCondition(GetRoomListByConditionReq req);

        /// <summary>
        /// Save returns a BaseTableModel, while Update below takes the same
        /// SimpleRequest&lt;Room&gt; but returns a DateTime.
        /// </summary>
        [OperationContract]
        SimpleResponse<BaseTableModel> Save(SimpleRequest<Room> req);

        /// <summary>
        /// The partly qualified Commons.Models.Requests.SimpleRequest names the same type that the
        /// using directive already brings in.
        /// </summary>
        [OperationContract]
        SimpleResponse<DateTime> Update(Commons.Models.Requests.SimpleRequest<Room> req);

        [OperationContract]
        SimpleResponse<IList<ComboBoxEntry>> GetComboListByRoom(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<DataTable> GetAll(BaseRequest req);

        [OperationContract]
        SimpleResponse<DataTable> BatchSave(RoomHomeSaveReq req);
    }
}
