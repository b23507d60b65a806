using System.ServiceModel;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Courses.TrialManages;

namespace Obnorix.Services.Interfaces.Courses
{
    /// <summary>
    /// Service contract of TrialManageServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ITrialManageService
    {
        [OperationContract]
        PaginateDataTableResponse GetTrialFeedBackListByPage(TrialFeedBackRequest req);

        [OperationContract]
        BaseResponse UpdateTrialFeedBack(TrialFeedBackUpdateRequest req);

        [OperationContract]
        PaginateDataTableResponse GetTrialRecordListByPage(TrialRecordRequest req);
    }
}
