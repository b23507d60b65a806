/*
 * Client proxy for student top-ups. Each of its five methods forwards the request through the
 * inherited InvokeServiceMethod with a lambda that calls the same-named operation on Channel. The
 * constructor points remoteAddr at the shared base host plus this service's relative path.
 */
using Obnorix.Models.Requests.Finances.StudentFinances;
using Obnorix.Models.Responses.Finances.StudentTopups;
using Obnorix.Services.Interfaces.Finances;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.ServiceClients.Finances
{
    public class StudentTopupServiceClient : ServiceClientBase<IStudentTopupService>, IStudentTopupService
    {
        private const string relativeAddress = "/Finances/StudentTopupService.svc";

        public StudentTopupServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        #region IStudentTopupService 成员

        public StudentTopupHomeResponse GetByPage(StudentTopupHomeRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.GetByPage(req); });
        }

        public StudentTopupAddResponse GetTopupBefInfo(ShowTopupRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.GetTopupBefInfo(req); });
        }

        /// <summary>
        /// Save returns a double wrapped in SimpleResponse, rather than the plain BaseResponse that
        /// the receipt-number operations below return.
        /// </summary>
        public Commons.Models.Responses.SimpleResponse<double> Save(StudentTopupRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.Save(req); });
        }

        public Commons.Models.Responses.BaseResponse UpdateTopupOrderNum(Models.Requests.Finances.StudentFinances.TopupReceiptNumUpdateReq req)
        {
            return InvokeServiceMethod(req, () => { return Channel.UpdateTopupOrderNum(req); });
        }
        
        /// <summary>
        /// Like UpdateTopupOrderNum, this call returns BaseResponse, and both take their request
        /// types from the StudentFinances namespace.
        /// </summary>
        public Commons.Models.Responses.BaseResponse CancelTopupOrderNum(Models.Requests.Finances.StudentFinances.StudentCancelTopupReq req)
        {
            return InvokeServiceMethod(req, () => { return Channel.CancelTopupOrderNum(req); });
        }

        #endregion
    }
}
