/*
 * Client proxy for the cash flows service: the constructor sets remoteAddr from the configured
 * base host plus this relative path. Each operation forwards its request through
 * InvokeServiceMethod with a delegate that calls Channel.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.CompanyCapitalFlows;
using Obnorix.Services.Interfaces.Finances;
using Obnorix.Models.Tables.Finances.CompanyFinances;
using Obnorix.Models.Responses.Finances.CompanyFinances;

namespace Obnorix.ServiceClients.Finances
{
    public class CashFlowsServiceClient : ServiceClientBase<ICashFlowsService>, ICashFlowsService
    {
        private const string relativeAddress = "/Finances/CashFlowsService.svc";

        public CashFlowsServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public CapitalFlowsHomeResponse GetByPage(CapitalFlowsHomeRequest req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.GetByPage(req);
            });
        }

        public SimpleResponse<System.Data.DataTable> GetFlowStatistic(CashFlowStatisticsRequest req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.GetFlowStatistic(req);
            });
        }

        /// <summary>
        /// Save wraps one CashFlows record in a SimpleRequest and gets back a BaseResponse, unlike
        /// the two reads, which return a paged home response or a statistics DataTable.
        /// </summary>
        public Commons.Models.Responses.BaseResponse Save(Commons.Models.Requests.SimpleRequest<CashFlows> req)
        {
            return InvokeServiceMethod(req, delegate
            {
                return Channel.Save(req);
            });
        }
    }
}
