/*
 * A WCF contract with two operations. One takes an int wrapped in SimpleRequest and returns
 * initial load data. The other returns its statistics as one DataTable inside SimpleResponse.
 */
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.AnalyticStatistics;
using Obnorix.Models.Responses.AnalyticStatistics;

namespace Obnorix.Services.Interfaces.AnalyticStatistics
{
    /// <summary>
    /// Service contract of ApplyCourseStatisticsServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IApplyCourseStatisticsService
    {
        [OperationContract]
        ApplyCourseInitDataResponse GetInitAddLoadData(SimpleRequest<int> req);

        /// <summary>
        /// The whole table travels in a single reply, so large results rely on the binding's
        /// message size limit, which ServiceClientBase raises to int.MaxValue.
        /// </summary>
        [OperationContract]
        SimpleResponse<DataTable> GetStatisticsData(ApplyCourseStatisticsRequest req);
    }
}
