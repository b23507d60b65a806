/*
 * Client proxy for report remarks with two calls, both passed through InvokeServiceMethod to the
 * inherited Channel and both returning a DataTable inside SimpleResponse. The endpoint is set in
 * the constructor from the configured host plus the Systems path.
 */
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Systems.Remarks;
using Obnorix.ServiceClients;
using Obnorix.Services.Interfaces.Systems;

namespace Obnorix.ServiceClients.Systems
{
    public class ReportRemarkServiceClient : ServiceClientBase<IReportRemarkService>, IReportRemarkService
    {
        private const string relativeAddress = "/Systems/ReportRemarkService.svc";

        public ReportRemarkServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public SimpleResponse<DataTable> GetReportRemarkDt(SimpleRequest<int> req)
        {
            return base.InvokeServiceMethod<SimpleResponse<DataTable>>(req, () =>
            {
                return base.Channel.GetReportRemarkDt(req);
            });
        }

        /// <summary>
        /// Sends the whole remark list in one call; an empty list is forwarded unchanged.
        /// </summary>
        public SimpleResponse<DataTable> Save(SimpleRequest<IList<ReportRemark>> req)
        {
            return base.InvokeServiceMethod<SimpleResponse<DataTable>>(req, () =>
            {
                return base.Channel.Save(req);
            });
        }
    }
}
