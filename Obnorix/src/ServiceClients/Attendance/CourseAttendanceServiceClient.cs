/*
 * Client-side proxy for the course attendance service: each method implements
 * ICourseAttendanceService by passing its request and a lambda that calls the same operation on
 * Channel to InvokeServiceMethod from ServiceClientBase, and returns whatever that produces. The
 * constructor fixes the endpoint address, so a client is ready to call once created. Operations
 * cover paged attendance queries, one-click sign-in, attendance with premium settlement and its
 * cancellation in single and batch forms, removal, premium and count lookups, and export.
 */
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Attendances.CourseAttendances;
using Obnorix.Models.Requests.Attendances.TeacherAttandances;
using Obnorix.Models.Responses.Attendances.CourseAttendances;
using Obnorix.Models.Responses.Attendances.TeacherAttendances;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using Obnorix.Services.Interfaces;
using Obnorix.Services.Interfaces.Attendances;

namespace Obnorix.ServiceClients.Attendance
{
   public  class CourseAttendanceServiceClient :ServiceClientBase<ICourseAttendanceService>,ICourseAttendanceService
    {
        #region 常量

        /// <summary>
        /// Appended to the configured base host as is; it starts with a slash because no separator
        /// is added between them.
        /// </summary>
        private const string relativeAddress = @"/Attendances/CourseAttendanceService.svc";

        #endregion


        public CourseAttendanceServiceClient()
        {
            // Computed once per instance, so later changes to EndPointBaseHost do not affect a
            // client that already exists.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }


        #region 课次考勤

        /// <summary>
        /// 分页查询考勤记录
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public TeacherAttendanceHomeResponse GetByPage(TeacherAttendanceHomeRequest req)
        {
            // The lambda defers the remote call so InvokeServiceMethod controls when it runs; req
            // is also passed to it separately.
            return InvokeServiceMethod(req, () => Channel.GetByPage(req));
        }


        /// <summary>
        /// 一键签到
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse SignInAllStudentsByCourseDetailIdList(SimpleRequest<IList<int>> req)
        {
            // The request wraps a list of course detail ids, and the reply is a plain
            // BaseResponse.
            return InvokeServiceMethod(req, () => Channel.SignInAllStudentsByCourseDetailIdList(req));
        }
        #endregion

        #region 课次结算
        /// <summary>
        /// 考勤并进行提成结算确认
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse AttendAndPremiumConfirmByCourseDetail(AttendAndPremiumConfirmReq req)
        {
            return InvokeServiceMethod(req, () => Channel.AttendAndPremiumConfirmByCourseDetail(req));
        }

        /// <summary>
        /// 撤销考勤及提成结算
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse CancelAttendAndPremiumConfirm(CancelAttendAndPremiumConfirmReq req)
        {
            // Counterpart of AttendAndPremiumConfirmByCourseDetail for reversing a single
            // confirmation; the batch form is BatchCancelAttendAndPremiumConfirm.
            return InvokeServiceMethod(req, () => Channel.CancelAttendAndPremiumConfirm(req));
        }
        #endregion


        public SimpleRemoveResponse Remove(SimpleRequest<IList<BaseTableModel>> req)
        {
            // Remove is called through an IBaseService cast of Channel, so the channel must also
            // implement IBaseService or the cast throws InvalidCastException.
            return InvokeServiceMethod(req, () => ((IBaseService)Channel).Remove(req));
        }


        /// <summary>
        /// 教师界面获取课程提成
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseAttendSettledResponse GetCoursePremiumList(CourseAttendSettledRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.GetCoursePremiumList(req));
        }

        /// <summary>
        /// 获取课程出勤状态
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseUnSignSettledCountResponse GetCourseAttendSettledCount(SimpleRequest<int> req)
        {
            // The request wraps a single int rather than a dedicated request type.
            return InvokeServiceMethod(req, () => Channel.GetCourseAttendSettledCount(req));
        }


        /// <summary>
        /// 课次考勤
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseTodayAttendHomeResponse GetLessonList(CourseAttendHomeBaseRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.GetLessonList(req));
        }



        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> GetExportAttendanceList(TeacherAttendanceHomeRequest req)
        {
            // Export data comes back as a DataTable inside SimpleResponse rather than as typed
            // rows.
            return InvokeServiceMethod(req, () => Channel.GetExportAttendanceList(req));
        }

        /// <summary>
        /// 课程考勤中 当天课节存在，获取当天课时和学生
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public GetCourseTodayResponse GetTodayCourseDetailsAndStudents(CourseTodayAttendRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.GetTodayCourseDetailsAndStudents(req));
        }      


        /// <summary>
        /// 批量考勤
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BatchAttendAndPremiumResponse BatchAttendAndPremiumConfirmByCourseDetail(BatchAttendAndPremiumConfirmReq req)
        {
            // Batch counterpart of AttendAndPremiumConfirmByCourseDetail, with its own response
            // type for the batch outcome.
            return InvokeServiceMethod(req, () => Channel.BatchAttendAndPremiumConfirmByCourseDetail(req));
        }
        /// <summary>
        /// 批量撤销考勤
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BatchCancelAttendAndPremiumConfirmResponse BatchCancelAttendAndPremiumConfirm(SimpleRequest<IList<BatchCancelConfirm>> req)
        {
            // Takes a list of BatchCancelConfirm entries and pairs with
            // BatchAttendAndPremiumConfirmByCourseDetail.
            return InvokeServiceMethod(req, () => Channel.BatchCancelAttendAndPremiumConfirm(req));
        }
    }
}
