/*
 * A client for the student leave service that also implements IStudentHolidayService, so callers
 * can hold it through that interface. The constructor builds remoteAddr from the shared endpoint
 * host and this service's relative path. Each of the four operations hands InvokeServiceMethod its
 * request, a lambda that calls the Channel method of the same name, and the constant 1.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Attendances.StudentAttendances;
using Obnorix.Models.Responses.Attendances.StudentAttendances;
using Obnorix.Services.Interfaces.Attendances;
using System.Data;

namespace Obnorix.ServiceClients.Attendance
{
    /// <summary>
    ///学生请假服务客户端
    /// </summary>
    public class StudentHolidayServiceClient : ServiceClientBase<IStudentHolidayService>, IStudentHolidayService
    {
        private const string relativeAddress = "/Attendances/StudentHolidayService.svc";

        /// <summary>
        /// 构造函数
        /// </summary>
        public StudentHolidayServiceClient()
        {
            // For a base host H the address becomes H followed by
            // /Attendances/StudentHolidayService.svc, read once when the object is built.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// 根据学生id查询课程数据
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> GetHolidayCourseByStudentId(StudentHolidayRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.GetHolidayCourseByStudentId(req), 1);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse SaveHolidayApply(StudentHolidayApplyRequest req)
        {
            // Saving and removing take the same request type and return BaseResponse; only the
            // Channel method differs.
            return InvokeServiceMethod(req, () => Channel.SaveHolidayApply(req), 1);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse RemoveHolidayApply(StudentHolidayApplyRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.RemoveHolidayApply(req), 1);
        }

        /// <summary>
        /// 请假列表
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public StudentHolidayHomeResponse GetByPage(StudentHolidayHomeRequest req)
        {
            // Paging uses its own request and response types, unlike the DataTable result of the
            // course lookup.
            return InvokeServiceMethod(req, () => Channel.GetByPage(req), 1);
        }
    }
}
