/*
 * Declares the WCF operations for students on a course: listing by course, saving a last paid
 * trial course, and a trial transfer.
 */
using System.ServiceModel;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Courses.Students;
using Obnorix.Models.Responses.Courses.Students;

namespace Obnorix.Services.Interfaces.Courses
{
    /// <summary>
    /// Service contract of StudentCourseServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStudentCourseService
    {
        /// <summary>
        /// Commons.Models.Requests is not imported, so SimpleRequest is named through Commons,
        /// which is resolved outward from this namespace.
        /// </summary>
        [OperationContract]
        GetApplyStudentByCourseResp GetStudentsByCourseId(Commons.Models.Requests.SimpleRequest<int> req);

        [OperationContract]
        BaseResponse SaveLastPayTrialCourse(StudentCourseTrialSaveReq req);

        [OperationContract]
        BaseResponse StudentCourseTrialTrans(StudentCourseTrialTransReq req);
    }
}
