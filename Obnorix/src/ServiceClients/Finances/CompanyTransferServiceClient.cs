/*
 * Forwards company transfer requests to a remote service: a home-page query and saving a
 * remittance. Both methods hand the request and a lambda over one Channel call to the inherited
 * InvokeServiceMethod and return what it yields.
 */
using Obnorix.Services.Interfaces;
using Obnorix.Models.Requests;
using Obnorix.Models.Responses;
using Obnorix.Services.Interfaces.Finances;
using Obnorix.Models.Responses.Finances.CompanyTransfers;
using Obnorix.Models.Requests.Finances.CompanyTransfers;

namespace Obnorix.ServiceClients.Finances
{
    /// <summary>
    /// 公司转款
    /// </summary>
    public class CompanyTransferServiceClient : ServiceClientBase<ICompanyTransferService>, ICompanyTransferService
    {
        private const string relativeAddress = "/Finances/CompanyTransferService.svc";

        public CompanyTransferServiceClient()
        {
            // The endpoint is the shared base host with this path appended directly, fixed when
            // the client is created.
            this.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        /// <summary>
        ///获取公司转款信息  时段：某个校区一周的数据，可以跨月
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CompanyTransferHomeResponse GetByPage(CompanyTransferHomeRequest req)
        {
            return InvokeServiceMethod<CompanyTransferHomeResponse>(req, () =>
            {
                return Channel.GetByPage(req);
            });
        }
        /// <summary>
        /// 保存转款
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public Obnorix.Commons.Models.Responses.BaseResponse UpdateRemittance(RemittanceSaveReq req)
        {
            // BaseResponse is written with its full namespace because no Obnorix.Commons namespace
            // is imported here.
            return InvokeServiceMethod<Obnorix.Commons.Models.Responses.BaseResponse>(req, () =>
            {
                return Channel.UpdateRemittance(req);
            });
        }
    }
}
