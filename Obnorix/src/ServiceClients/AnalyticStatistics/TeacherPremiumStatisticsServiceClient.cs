/*
 * Client proxy for the teacher premium statistics service: the constructor joins the configured
 * base host with this service's relative path, and the one operation forwards through the base
 * class.
 */
using Obnorix.Services.Interfaces.AnalyticStatistics;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.AnalyticStatistics;

namespace Obnorix.ServiceClients.AnalyticStatistics
{
    public class TeacherPremiumStatisticsServiceClient : ServiceClientBase<ITeacherPremiumStatisticsService>, ITeacherPremiumStatisticsService
    {
        private const string relativeAddress = "/AnalyticStatistics/TeacherPremiumStatisticsService.svc";

        public TeacherPremiumStatisticsServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public SimpleResponse<System.Data.DataTable> GetTeacherPremiumStatistics(TeacherPremiumStatisticsRequest req)
        {
            // InvokeServiceMethod gets the request and a delegate calling the same operation on
            // Channel, and its result is returned unchanged.
            return InvokeServiceMethod(req, delegate
            {
                return Channel.GetTeacherPremiumStatistics(req);
            });
        }
    }
}
