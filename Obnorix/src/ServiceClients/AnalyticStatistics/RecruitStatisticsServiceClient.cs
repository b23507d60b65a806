/*
 * A client for the recruit statistics service. The constructor sets remoteAddr to the shared
 * endpoint host followed by this service's relative path. The single operation forwards its
 * request through the inherited InvokeServiceMethod to the matching call on Channel.
 */
using Obnorix.Models.Requests.AnalyticStatistics;
using Obnorix.Models.Responses.AnalyticStatistics;
using Obnorix.Services.Interfaces.AnalyticStatistics;

namespace Obnorix.ServiceClients.AnalyticStatistics
{
    /// <summary>
    ///招生销售统计服务客户端
    /// </summary>
    public class RecruitStatisticsServiceClient : ServiceClientBase<IRecruitStatisticsService>, IRecruitStatisticsService
    {
        private const string relativeAddress = "/AnalyticStatistics/RecruitStatisticsService.svc";

        /// <summary>
        /// 构造函数
        /// </summary>
        public RecruitStatisticsServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// 查询招生销售统计
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public RecruitStatisticResponse GetRecruitStaffStatistics(RecruitStatisticRequest req)
        {
            // Passes the request, a lambda that makes the Channel call, and the constant 1 to
            // InvokeServiceMethod, and returns whatever it returns.
            return InvokeServiceMethod(req, () => Channel.GetRecruitStaffStatistics(req), 1);
        }
    }
}
