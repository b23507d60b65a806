/*
 * Declares the WCF operations for student attendance: a paged DataTable query and a sign-in-or-out
 * call, each taking one request object and returning one response object. Because it extends
 * IBaseService, any implementation must also provide that interface's members.
 */
using System.ServiceModel;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Attendances.StudentAttendances;
using Obnorix.Models.Requests.Attendances.TeacherAttandances;
using Obnorix.Models.Responses.Attendances.CourseAttendances;

namespace Obnorix.Services.Interfaces.Attendances
{
    /// <summary>
    /// Service contract of StudentAttendanceServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStudentAttendanceService : IBaseService
    {
        [OperationContract]
        PaginateDataTableResponse GetStudentAttendanceDt(StudentAttendanceHomeRequest req);

        [OperationContract]
        StudentSignByHIDCardResp StudentSignInOrOut(StudentSignReq req);
    }
}
