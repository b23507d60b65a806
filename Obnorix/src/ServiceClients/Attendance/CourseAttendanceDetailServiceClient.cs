/*
 * Forwards each call of the course attendance detail contract to a remote service: the roll-call
 * screen data for a course detail, the students who have signed in, saving attendance, removing
 * table models and changing sign-in times. The constructor fixes the endpoint address. Every
 * method then hands its request and a lambda to the inherited InvokeServiceMethod. The lambda
 * makes the matching call on Channel with the same request object. No method here reads or changes
 * the request or the result.
 */
using System;
using System.Collections.Generic;
using Obnorix.Services.Interfaces;
using Obnorix.Models.Requests;
using Obnorix.Models.Responses;
using System.Data;
using Obnorix.Services.Interfaces.Attendances;
using Obnorix.Models.Responses.Attendances.CourseAttendances;
using Obnorix.Models.Requests.Attendances.CourseAttendances;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Tables;
using Obnorix.Commons.Models.Responses;

namespace Obnorix.ServiceClients.Attendance
{
    /// <summary>
    /// Implements both ICourseAttendanceDetailService and IBaseService, so one instance can be
    /// given to code that expects either contract.
    /// </summary>
    public class CourseAttendanceDetailServiceClient : ServiceClientBase<ICourseAttendanceDetailService>, ICourseAttendanceDetailService, IBaseService
    {
        /// <summary>
        /// This path is joined to the shared base host with no separator, so the host value must
        /// not end in a slash or the address gets a doubled one.
        /// </summary>
        private const string relativeAddress = "/Attendances/CourseAttendanceDetailService.svc";
        public CourseAttendanceDetailServiceClient()
		{
			// Computed from EndPointBaseHost when the instance is created.
			this.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
		}
        /// <summary>
        /// 点名签到界面初始化
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseDetailInfoResp GetById(Commons.Models.Requests.SimpleRequest<int> req)
        {
            // Channel.GetById runs only when InvokeServiceMethod invokes the lambda, and this
            // method returns whatever that call yields.
            return InvokeServiceMethod<CourseDetailInfoResp>(req, () =>
            {
                return Channel.GetById(req);
            });
        }
        /// <summary>
        /// 获取学生点名签到信息
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> GetHaveAttendanceStudentByDetailId(Commons.Models.Requests.SimpleRequest<int> req)
        {
            // Sign-in data comes back as a DataTable inside SimpleResponse, so its columns are set
            // by the service and not by a typed model.
            return InvokeServiceMethod<SimpleResponse<DataTable>>(req, () =>
            {
                return Channel.GetHaveAttendanceStudentByDetailId(req);
            });
        }
        /// <summary>
        /// 教师考勤签到保存考勤，保存请假详细，保存划扣详细
        /// </summary>
        /// <returns></returns>
        public SimpleResponse<DateTime> UpdateCourseDetailAttendance(CourseAndStuAttendSaveReq req)
        {
            return InvokeServiceMethod<SimpleResponse<DateTime>>(req, () =>
            {
                return Channel.UpdateCourseDetailAttendance(req);
            });
        }


        /// <summary>
        /// 主要用于删除泛型列表
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleRemoveResponse Remove(SimpleRequest<IList<BaseTableModel>> req)
        {
            return InvokeServiceMethod<SimpleRemoveResponse>(req, () =>
            {
                // The explicit cast reaches IBaseService.Remove through a channel typed as
                // ICourseAttendanceDetailService; if the channel object did not implement
                // IBaseService, the cast would throw InvalidCastException.
                return ((IBaseService)Channel).Remove(req);
            });
        }

        /// <summary>
        /// 更改签到时间
        /// </summary>
        /// <returns></returns>
        public BaseResponse UpdateStudentAttendancesTime(CourseAttendDetailTimeRequest req)
        {
            // Returns a BaseResponse with no typed payload.
            return InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return Channel.UpdateStudentAttendancesTime(req);
            });
        }
    }
}
