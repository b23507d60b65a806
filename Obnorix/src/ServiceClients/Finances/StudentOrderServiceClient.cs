/*
 * Client proxy for student order operations. It covers detail lookup by id, paged listing, record
 * removal, auto order number lookup, saving and removing course lines on an order, and saving
 * premium staff in a batch. Each method forwards its request through InvokeServiceMethod with a
 * delegate that calls the same operation on Channel, at the configured base host plus the relative
 * path.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.Orders;
using Obnorix.Models.Responses.Finances.Orders;
using Obnorix.Models.Responses.Finances.StudentOrders;
using Obnorix.Services.Interfaces.Finances;

namespace Obnorix.ServiceClients.Finances
{
    public class StudentOrderServiceClient : ServiceClientBase<IStudentOrderService>, IStudentOrderService
    {
        private const string relativeAddress = "/Finances/StudentOrderService.svc";

        public StudentOrderServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public StudentOrderDetailResponse GetById(SimpleRequest<int> req)
        {
            return InvokeServiceMethod(req, () => Channel.GetById(req));
        }

        public SimpleResponse<int> RemoveRecord(SimpleRequest<int> req)
        {
            return InvokeServiceMethod(req, () => Channel.RemoveRecord(req));
        }

        /// <summary>
        /// Unlike the other id-style calls here, this one takes a long value rather than an int.
        /// </summary>
        public GetStudentOrderAutoListResponse GetAutoOrderNumList(SimpleRequest<long> req)
        {
            return InvokeServiceMethod(req, () => Channel.GetAutoOrderNumList(req));
        }

        public OrderHomeResp GetByPage(OrderHomeReq req)
        {
            return InvokeServiceMethod(req, () => Channel.GetByPage(req));
        }

        public SimpleResponse<int> OrderCourseSave(OrderCourseSaveReq req)
        {
            return InvokeServiceMethod(req, () => Channel.OrderCourseSave(req));
        }

        public BaseResponse BatchSaveOrderPremiumStaff(OrderPremiumStaffSaveReq req)
        {
            return InvokeServiceMethod(req, () => Channel.BatchSaveOrderPremiumStaff(req));
        }

        /// <summary>
        /// Returns a boolean response, whereas RemoveRecord returns an integer one.
        /// </summary>
        public SimpleResponse<bool> RemoveOrderCourse(RemoveOrderCourseReq req)
        {
            return InvokeServiceMethod(req, () => Channel.RemoveOrderCourse(req));
        }
    }
}
