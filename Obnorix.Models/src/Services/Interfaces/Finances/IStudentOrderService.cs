/*
 * Declares the WCF contract for student orders: loading one order, removing a record, an
 * order-number autocomplete list, paged listing, saving or removing order courses and batch saving
 * premium staff for an order. All of these calls are request-reply; none is one-way.
 */
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.Orders;
using Obnorix.Models.Responses.Finances.Orders;
using Obnorix.Models.Responses.Finances.StudentOrders;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of StudentOrderServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStudentOrderService
    {
        [OperationContract]
        StudentOrderDetailResponse GetById(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<int> RemoveRecord(SimpleRequest<int> req);

        /// <summary>
        /// The lookup value here is a long, unlike the int values the other SimpleRequest calls in
        /// this contract send.
        /// </summary>
        [OperationContract]
        GetStudentOrderAutoListResponse GetAutoOrderNumList(SimpleRequest<long> req);

        [OperationContract]
        OrderHomeResp GetByPage(OrderHomeReq req);

        [OperationContract]
        SimpleResponse<int> OrderCourseSave(OrderCourseSaveReq req);

        [OperationContract]
        BaseResponse BatchSaveOrderPremiumStaff(OrderPremiumStaffSaveReq req);

        [OperationContract]
        SimpleResponse<bool> RemoveOrderCourse(RemoveOrderCourseReq req);
    }
}
