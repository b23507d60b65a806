using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Courses.Teachers;

namespace Obnorix.Services.Interfaces.Courses
{
    /// <summary>
    /// Service contract of StudentCourseDetailServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStudentCourseDetailService
    {
        [OperationContract]
        SimpleResponse<DataTable> GetStudentCourseDetailsByCourseId(StudentSpecifiedCourseDetailRequest req);

        [OperationContract]
        SimpleResponse<bool> CheckStudentApplyConflict(CheckStudentApplyConflictReq req);
    }
}
