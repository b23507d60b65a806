/*
 * Client-side proxy for the student payment service. It implements IStudentPaymentService by
 * forwarding its single operation over Channel to the endpoint built from the configured base
 * host.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.StudentFinances;
using Obnorix.Services.Interfaces.Finances;

namespace Obnorix.ServiceClients.Finances
{
    public class StudentPaymentServiceClient : ServiceClientBase<IStudentPaymentService>, IStudentPaymentService
    {
        private const string relativeAddress = "/Finances/StudentPaymentService.svc";

        public StudentPaymentServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public BaseResponse SubmitStudentOrder(SubmitStudentOrderRequest req)
        {
            // The request and the deferred Channel call go to InvokeServiceMethod, whose
            // BaseResponse is returned as is.
            return InvokeServiceMethod(req, () =>
            {
                return Channel.SubmitStudentOrder(req);
            });
        }
    }
}
