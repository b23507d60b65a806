using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of CourseRevokeServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ICourseRevokeService
    {
        [OperationContract]
        Obnorix.Models.Responses.Finances.CourseRevokes.CourseRevokeHomeResponse GetByPage(Obnorix.Models.Requests.Finances.StudentFinances.CourseRevokeHomeRequest req);

        [OperationContract]
        SimpleResponse<DataTable> GetCourseDetailRevoke(SimpleRequest<int> req);
    }
}
