/*
 * Client proxy for student cash withdrawal. It covers paged listing, loading the data for a
 * withdrawal request, submitting a withdrawal and updating its order number. Each call is passed
 * to InvokeServiceMethod with a delegate that invokes the same operation on Channel, at the
 * configured base host plus the relative path.
 */
using Obnorix.Services.Interfaces.Finances;
using Obnorix.Models.Requests.Finances.StudentFinances;
using Obnorix.Models.Responses.Finances.StudentTakeCashs;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.ServiceClients.Finances
{
    public class StudentTakeCashServiceClient : ServiceClientBase<IStudentTakeCashService>, IStudentTakeCashService
    {
        private const string relativeAddress = "/Finances/StudentTakeCashService.svc";

        public StudentTakeCashServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public StudentTakeCashHomeResponse GetByPage(StudentTakeCashHomeRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.GetByPage(req));
        }

        public StudentTakeCashResponse GetTaskCashReqInfo(ShowTakeCashRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.GetTaskCashReqInfo(req));
        }

        /// <summary>
        /// Submitting and renumbering return only the base response, with no data of their own.
        /// </summary>
        public BaseResponse TakeCash(StudentTakeCashSaveReq req)
        {
            return InvokeServiceMethod(req, () => Channel.TakeCash(req));
        }

        public BaseResponse UpdateTakeCashOrderNum(StudentTakeCashNumUpdateReq req)
        {
            return InvokeServiceMethod(req, () => Channel.UpdateTakeCashOrderNum(req));
        }
    }
}
