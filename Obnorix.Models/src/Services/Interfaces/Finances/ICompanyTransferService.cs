using System.ServiceModel;
using Obnorix.Models.Requests.Finances.CompanyTransfers;
using Obnorix.Models.Responses.Finances.CompanyTransfers;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of CompanyTransferServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ICompanyTransferService
    {
        [OperationContract]
        CompanyTransferHomeResponse GetByPage(CompanyTransferHomeRequest req);

        [OperationContract]
        Obnorix.Commons.Models.Responses.BaseResponse UpdateRemittance(RemittanceSaveReq req);
    }
}
