/*
 * Client proxy for the room reservation service. Each method hands its request to the inherited
 * InvokeServiceMethod with a lambda that calls the same-named operation on Channel. The
 * constructor sets remoteAddr to the shared base host plus this service's relative path.
 */
using Obnorix.Services.Interfaces.Courses;
using Obnorix.Models.Requests.Courses.RoomReserves;
using Obnorix.Models.Responses.Courses.RoomReserves;

namespace Obnorix.ServiceClients.Courses
{
    /// <summary>
    ///  教室预约
    /// </summary>
    public class RoomReserveServiceClient : ServiceClientBase<IRoomReserveService>, IRoomReserveService
    {
        private const string relativeAddress = "/Courses/RoomReserveService.svc";

        public RoomReserveServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        #region 教室预约
        public RoomReserveResponse GetRoomReserves(RoomReserveRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.GetRoomReserves(req); });
        }


        #endregion
        #region 教室一周总览
        public Obnorix.Models.Responses.Courses.RoomReserves.RoomWeekArrangeHomeResp GetRoomWeekArrange(Obnorix.Models.Requests.Courses.RoomReserves.RoomWeekArrangeHomeReq req)
        {
            return InvokeServiceMethod(req, () => { return Channel.GetRoomWeekArrange(req); });
        }

        /// <summary>
        /// This export variant of the weekly room overview uses its own request and response types
        /// rather than the home ones above, so the two calls can carry different fields.
        /// </summary>
        public Obnorix.Models.Responses.Courses.RoomReserves.RoomWeekArrangeExportResp GetRoomWeekArrangeExport(Obnorix.Models.Requests.Courses.RoomReserves.RoomWeekArrangeExportReq req)
        {
            return InvokeServiceMethod(req, () => { return Channel.GetRoomWeekArrangeExport(req); });
        }
        #endregion
    }
}
