/*
 * Client proxy for the student attendance service; its address is the configured base host plus a
 * fixed relative path. Each method hands its request to InvokeServiceMethod, together with a
 * delegate that calls the same operation on Channel, and returns the result of that call.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Attendances.StudentAttendances;
using Obnorix.Models.Requests.Attendances.TeacherAttandances;
using Obnorix.Models.Responses.Attendances.CourseAttendances;
using Obnorix.Services.Interfaces;
using Obnorix.Services.Interfaces.Attendances;
using System.Collections.Generic;

namespace Obnorix.ServiceClients.Attendance
{
    public class StudentAttendanceServiceClient : ServiceClientBase<IStudentAttendanceService>, IStudentAttendanceService, IBaseService
    {
        private const string relativeAddress = "/Attendances/StudentAttendanceService.svc";

        public StudentAttendanceServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public SimpleRemoveResponse Remove(SimpleRequest<IList<BaseTableModel>> req)
        {
            // Channel is typed by the attendance interface, so Remove can only be reached through
            // the cast to IBaseService. The cast succeeds only if the channel object also
            // implements that interface.
            return InvokeServiceMethod(req, () => ((IBaseService)Channel).Remove(req));
        }

        public PaginateDataTableResponse GetStudentAttendanceDt(StudentAttendanceHomeRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.GetStudentAttendanceDt(req));
        }

        public StudentSignByHIDCardResp StudentSignInOrOut(StudentSignReq req)
        {
            return InvokeServiceMethod(req, () => Channel.StudentSignInOrOut(req));
        }
    }
}
