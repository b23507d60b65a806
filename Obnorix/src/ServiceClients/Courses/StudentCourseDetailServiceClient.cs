/*
 * Client-side proxy for the remote student course detail service. The constructor builds
 * remoteAddr from the configured base host and this service's path. Both methods pass their
 * request to InvokeServiceMethod with a lambda that calls the matching Channel operation.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Services.Interfaces.Courses;
using System.Data;
using Obnorix.Models.Requests.Courses.Teachers;

namespace Obnorix.ServiceClients.Courses
{
    /// <summary>
    /// 学员的上课明细
    /// </summary>
    public class StudentCourseDetailServiceClient : ServiceClientBase<IStudentCourseDetailService>, IStudentCourseDetailService
    {
        private const string relativeAddress = "/Courses/StudentCourseDetailService.svc";

        /// <summary>
        /// 构造方法
        /// </summary>
        public StudentCourseDetailServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// 根据课次的Id获取学生的上课明细
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> GetStudentCourseDetailsByCourseId(StudentSpecifiedCourseDetailRequest req)
        {
            // Details arrive as a DataTable, so callers read the columns by name.
            return this.InvokeServiceMethod(req, () => { return Channel.GetStudentCourseDetailsByCourseId(req); });
        }

        /// <summary>
        /// 检查学生报课时间冲突
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<bool> CheckStudentApplyConflict(CheckStudentApplyConflictReq req)
        {
            // The answer to the conflict check is the bool inside the SimpleResponse, not the
            // response itself.
            return this.InvokeServiceMethod(req, () => { return Channel.CheckStudentApplyConflict(req); });
        }
    }
}
