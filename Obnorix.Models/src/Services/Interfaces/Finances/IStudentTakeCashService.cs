/*
 * Declares the WCF contract for student cash withdrawals: paged listing, loading the information
 * shown for a withdrawal, performing it, and changing its order number. The withdrawal and the
 * number update both return only a BaseResponse.
 */
using System.ServiceModel;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.StudentFinances;
using Obnorix.Models.Responses.Finances.StudentTakeCashs;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of StudentTakeCashServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStudentTakeCashService
    {
        [OperationContract]
        StudentTakeCashHomeResponse GetByPage(StudentTakeCashHomeRequest req);

        [OperationContract]
        StudentTakeCashResponse GetTaskCashReqInfo(ShowTakeCashRequest req);

        [OperationContract]
        BaseResponse TakeCash(StudentTakeCashSaveReq req);

        [OperationContract]
        BaseResponse UpdateTakeCashOrderNum(StudentTakeCashNumUpdateReq req);
    }
}
