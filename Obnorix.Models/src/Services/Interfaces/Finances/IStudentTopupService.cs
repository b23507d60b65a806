/*
 * Declares the WCF contract for student top-ups: paged listing, data loaded for a top-up, saving
 * one, and updating or cancelling its order number. Save replies with a double wrapped in
 * SimpleResponse, while the other writes return only a BaseResponse.
 */
using System.ServiceModel;
using Obnorix.Models.Requests.Finances.StudentFinances;
using Obnorix.Models.Responses.Finances.StudentTopups;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of StudentTopupServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStudentTopupService
    {
        [OperationContract]
        StudentTopupHomeResponse GetByPage(StudentTopupHomeRequest req);

        /// <summary>
        /// Takes a ShowTopupRequest, which is a separate type from the StudentTopupRequest that
        /// Save sends.
        /// </summary>
        [OperationContract]
        StudentTopupAddResponse GetTopupBefInfo(ShowTopupRequest req);

        [OperationContract]
        Commons.Models.Responses.SimpleResponse<double> Save(StudentTopupRequest req);

        [OperationContract]
        Commons.Models.Responses.BaseResponse UpdateTopupOrderNum(Models.Requests.Finances.StudentFinances.TopupReceiptNumUpdateReq req);

        [OperationContract]
        Commons.Models.Responses.BaseResponse CancelTopupOrderNum(Models.Requests.Finances.StudentFinances.StudentCancelTopupReq req);
    }
}
