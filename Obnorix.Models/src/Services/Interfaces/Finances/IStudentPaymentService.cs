using System.ServiceModel;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.StudentFinances;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of StudentPaymentServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStudentPaymentService
    {
        [OperationContract]
        BaseResponse SubmitStudentOrder(SubmitStudentOrderRequest req);
    }
}
