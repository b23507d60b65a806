/*
 * Client proxy for the global configuration service. It reads one configuration record by its
 * integer id and sends updates, forwarding each through InvokeServiceMethod to the matching call
 * on Channel.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Bases.GlobalConfigs;
using Obnorix.Models.Tables.Bases.GlobalConfigs;
using Obnorix.Services.Interfaces.Bases;

namespace Obnorix.ServiceClients.Bases
{
    public class GlobalConfigServiceClient : ServiceClientBase<IGlobalConfigService>, IGlobalConfigService
    {
        private const string relativeAddress = "/Bases/GlobalConfigService.svc";

        public GlobalConfigServiceClient()
        {
            // The endpoint is the configured base host followed by the relative service path.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public SimpleResponse<GlobalConfig> GetById(SimpleRequest<int> req)
        {
            return InvokeServiceMethod(req, () => Channel.GetById(req));
        }

        public BaseResponse Update(GlobalConfigUpdateReq req)
        {
            return InvokeServiceMethod(req, () => Channel.Update(req));
        }
    }
}
