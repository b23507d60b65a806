/*
 * A client for the teacher and staff attendance service. It implements the same interface as the
 * service and sends each call through ServiceClientBase. The constructor sets the remote address
 * to the configured base host followed by this service's relative path. Each method hands its
 * request, plus a lambda that calls the same-named method on Channel, to InvokeServiceMethod,
 * which decides how the call is made and what comes back.
 */
using System.Collections.Generic;
using Obnorix.Models.Tables.Attendances.TeacherStaffAttandances;
using Obnorix.Commons.Models.Responses;
using Obnorix.Services.Interfaces.Attendances;
using Obnorix.Models.Requests.Attendances.TeacherStaffAttendances;
using Obnorix.Commons.Models.Requests;
using Obnorix.ServiceClients;
using System.Data;

namespace Obnorix.ServiceClients.Attendance
{
    /// <summary>
    /// 教职工考勤服务客户端
    /// </summary>
    public class TeacherStaffAttendanceServiceClient : ServiceClientBase<ITeacherStaffAttendanceService>,ITeacherStaffAttendanceService
    {
        /// <summary>
        /// 地址
        /// </summary>
        private const string relativeAddress = "/Attendances/TeacherStaffAttendanceService.svc";

        /// <summary>
        /// 构造函数
        /// </summary>
        public TeacherStaffAttendanceServiceClient()
        {
            // The address is built once per client instance; a change to EndPointBaseHost reaches
            // only clients created later.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// 按分页检索教职工考勤记录列表
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public PaginateDataTableResponse GetByPage(TeacherStaffAttendanceHomeReq req)
        {
            // The lambda is not run here; InvokeServiceMethod receives it together with req and
            // produces the returned response.
            return base.InvokeServiceMethod<PaginateDataTableResponse>(req,
                 () => 
                { 
                    return Channel.GetByPage(
                        req
                    ); 
                });
        }

        /// <summary>
        /// 根据ID更新删除标识为已删除
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse Delete(TeacherStaffAttendanceDeleteRequest req)
        {
            return base.InvokeServiceMethod<BaseResponse>(req,
                 () =>
                 {
                     return Channel.Delete(
                         req
                     );
                 });
        }

        /// <summary>
        /// 批量保存教职工考勤记录
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> BatchSave(SimpleRequest<IList<TeacherStaffAttendance>> req)
        {
            // The typed SimpleResponse<DataTable> is passed as the generic argument, so the caller
            // gets back the table response rather than a bare BaseResponse.
            return base.InvokeServiceMethod<SimpleResponse<DataTable>>(req,
                 () =>
                 {
                     return Channel.BatchSave(
                         req
                     );
                 });
        }

        /// <summary>
        /// 更新教职工考勤记录
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse Update(TeacherStaffAttendanceUpdateReq req)
        {
            // Same pattern as Delete: the request is passed unchanged to both InvokeServiceMethod
            // and the channel call.
            return base.InvokeServiceMethod<BaseResponse>(req,
                 () =>
                 {
                     return Channel.Update(
                         req
                     );
                 });
        }

        
    }
}
