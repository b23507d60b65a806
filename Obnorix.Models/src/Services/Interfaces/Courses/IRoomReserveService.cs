/*
 * Declares the WCF operations for room reservations and a room's weekly arrangement, with one
 * operation for the weekly view and one for its export data.
 */
using System.ServiceModel;
using Obnorix.Models.Requests.Courses.RoomReserves;
using Obnorix.Models.Responses.Courses.RoomReserves;

namespace Obnorix.Services.Interfaces.Courses
{
    /// <summary>
    /// Service contract of RoomReserveServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IRoomReserveService
    {
        [OperationContract]
        RoomReserveResponse GetRoomReserves(RoomReserveRequest req);

        /// <summary>
        /// The fully qualified type names point to the same namespaces that are imported above.
        /// </summary>
        [OperationContract]
        Obnorix.Models.Responses.Courses.RoomReserves.RoomWeekArrangeHomeResp GetRoomWeekArrange(Obnorix.Models.Requests.Courses.RoomReserves.RoomWeekArrangeHomeReq req);

        [OperationContract]
        Obnorix.Models.Responses.Courses.RoomReserves.RoomWeekArrangeExportResp GetRoomWeekArrangeExport(Obnorix.Models.Requests.Courses.RoomReserves.RoomWeekArrangeExportReq req);
    }
}
