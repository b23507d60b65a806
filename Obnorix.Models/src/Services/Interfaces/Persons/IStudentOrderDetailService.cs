/*
 * Declares the WCF contract for a student's order history in pages, account data as a DataTable,
 * the detail of one order, the order courses for printing, and the data that opens order
 * submission. Except for the history and detail calls, each operation takes a single int in a
 * SimpleRequest.
 */
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Persons.Students;
using Obnorix.Models.Responses.Persons.Students;

namespace Obnorix.Services.Interfaces.Persons
{
    /// <summary>
    /// Service contract of StudentOrderDetailServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStudentOrderDetailService
    {
        [OperationContract]
        StudentHistoryResponse GetStudentHistoryByPage(StudentHistoryRequest req);

        [OperationContract]
        SimpleResponse<DataTable> GetStudentAccount(SimpleRequest<int> req);

        [OperationContract]
        StudentOrderDetailReq GetStudentOrderDetail(StudentOrderDetailRequest req);

        [OperationContract]
        StudentSyllabusResponse GetStudentOrderCourseForPrint(SimpleRequest<int> req);

        [OperationContract]
        GetStudentSubmitOrderInitDataResp GetStudentSubmitOrderInitData(SimpleRequest<int> req);
    }
}
