/*
 * Declares the WCF contract for paged cash flow listing, a statistics query returned as a
 * DataTable, and saving one CashFlows record. Each operation is request-reply, so the client waits
 * for the server's answer.
 */
using System.ServiceModel;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.CompanyCapitalFlows;
using Obnorix.Models.Responses.Finances.CompanyFinances;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of CashFlowsServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ICashFlowsService
    {
        [OperationContract]
        CapitalFlowsHomeResponse GetByPage(CapitalFlowsHomeRequest req);

        /// <summary>
        /// The DataTable carries its own column schema on the wire, so clients read columns by name
        /// and must stay in step with whatever the server fills in.
        /// </summary>
        [OperationContract]
        SimpleResponse<System.Data.DataTable> GetFlowStatistic(CashFlowStatisticsRequest req);

        [OperationContract]
        Commons.Models.Responses.BaseResponse Save(Commons.Models.Requests.SimpleRequest<CashFlows> req);
    }
}
