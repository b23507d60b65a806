using System.ServiceModel;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.AnalyticStatistics;

namespace Obnorix.Services.Interfaces.AnalyticStatistics
{
    /// <summary>
    /// Service contract of TeacherPremiumStatisticsServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ITeacherPremiumStatisticsService
    {
        [OperationContract]
        SimpleResponse<System.Data.DataTable> GetTeacherPremiumStatistics(TeacherPremiumStatisticsRequest req);
    }
}
