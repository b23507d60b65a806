using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Bases.GlobalConfigs;
using Obnorix.Models.Tables.Bases.GlobalConfigs;

namespace Obnorix.Services.Interfaces.Bases
{
    /// <summary>
    /// Service contract of GlobalConfigServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IGlobalConfigService
    {
        [OperationContract]
        SimpleResponse<GlobalConfig> GetById(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse Update(GlobalConfigUpdateReq req);
    }
}
