/*
 * Client for the remote apply-course statistics service. The constructor sets remoteAddr to the
 * configured base host plus this service's relative .svc path. Each method passes its request and
 * a lambda calling the same operation on Channel to InvokeServiceMethod, and returns what that
 * call gives back.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.AnalyticStatistics;
using Obnorix.Models.Responses.AnalyticStatistics;
using Obnorix.Services.Interfaces.AnalyticStatistics;
using System.Data;

namespace Obnorix.ServiceClients.AnalyticStatistics
{
    public class ApplyCourseStatisticsServiceClient : ServiceClientBase<IApplyCourseStatisticsService>, IApplyCourseStatisticsService
    {
        private const string relativeAddress = "/AnalyticStatistics/ApplyCourseStatisticsService.svc";
        public ApplyCourseStatisticsServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        public ApplyCourseInitDataResponse GetInitAddLoadData(SimpleRequest<int> req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.GetInitAddLoadData(req); });
        }

        public SimpleResponse<DataTable> GetStatisticsData(ApplyCourseStatisticsRequest req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.GetStatisticsData(req); });
        }
    }
}
