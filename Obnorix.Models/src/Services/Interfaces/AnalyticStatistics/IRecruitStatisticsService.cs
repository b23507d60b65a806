using System.ServiceModel;
using Obnorix.Models.Requests.AnalyticStatistics;
using Obnorix.Models.Responses.AnalyticStatistics;

namespace Obnorix.Services.Interfaces.AnalyticStatistics
{
    /// <summary>
    /// Service contract of RecruitStatisticsServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IRecruitStatisticsService
    {
        [OperationContract]
        RecruitStatisticResponse GetRecruitStaffStatistics(RecruitStatisticRequest req);
    }
}
