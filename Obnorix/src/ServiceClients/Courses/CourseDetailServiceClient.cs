/*
 * A client for the course detail service. The constructor points remoteAddr at the shared endpoint
 * host plus this service's relative path. Every operation is a one-line pass-through: it gives
 * InvokeServiceMethod the request, a lambda that calls the Channel method of the same name, and
 * the constant 1. The class also implements ICourseDetailService, so it can be used wherever that
 * interface is expected. No method here reads or changes the request or the result; each one only
 * forwards.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Services.Interfaces.Courses;
using System.Collections.Generic;
using System.Data;

namespace Obnorix.ServiceClients.Courses
{
    /// <summary>
    /// 课表细表服务客户端
    /// </summary>
    public class CourseDetailServiceClient : ServiceClientBase<ICourseDetailService>, ICourseDetailService
    {
        private const string relativeAddress = "/Courses/CourseDetailService.svc";

        /// <summary>
        /// 构造函数
        /// </summary>
        public CourseDetailServiceClient()
        {
            // The address is built once for each instance: for a base host H it is H followed by
            // /Courses/CourseDetailService.svc.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// 获取数据(老师排课)
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseDetailHomeResponse GetAll(CourseDetailHomeRequest req)
        {
            // The lambda holds back the Channel call, so InvokeServiceMethod decides when it runs;
            // the request is also passed to it separately.
            return InvokeServiceMethod(req, () => Channel.GetAll(req),1);
        }

        /// <summary>
        /// 获取导出数据(老师排课)
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseDetailExportDataResp GetExportData(CourseDetailExportDataRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.GetExportData(req), 1);
        }

        /// <summary>
        /// 课程模块删除
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseDetailRemoveResponse Remove(SimpleRequest<IList<CourseDetailRemove>> req)
        {
            // Remove and BatchRemoveCourseDetail take the same request type, a list of
            // CourseDetailRemove items, but return different response types, so callers must
            // handle their results differently.
            return InvokeServiceMethod(req, () => Channel.Remove(req), 1);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseDetailUpdateResponse Update(CourseDetailUpdateRequest req)
        {
            // Update and UpdateConflictDetect share both request and response types but reach
            // different Channel operations.
            return InvokeServiceMethod(req, () => Channel.Update(req), 1);
        }

        /// <summary>
        /// 班级开课
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> ClassCourseDetailUpdate(Obnorix.Models.Requests.Courses.Teachers.ClassCourseDetailSaveRequest req)
        {
            // The fully written request type resolves to the same namespace that is imported
            // above.
            return InvokeServiceMethod(req, () => Channel.ClassCourseDetailUpdate(req), 1);
        }

        /// <summary>
        /// 批量添加修改
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseDetailResp BatchUpdate(CourseDetailRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.BatchUpdate(req),1);
        }

        /// <summary>
        /// 老师的课程(排课专用)
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public TeacherCourseDetailResponse GetTeacherArrangeCourse(TeacherCourseDetailForArrangeRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.GetTeacherArrangeCourse(req),1);
        }

        /// <summary>
        /// 保存老师课程备注
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse SaveRemarks(SimpleRequest<IList<CourseDetailRemark>> req)
        {
            // Remarks go in as a list of CourseDetailRemark, and only a status response comes
            // back.
            return InvokeServiceMethod(req, () => Channel.SaveRemarks(req),1);
        }

        /// <summary>
        /// 批量保存或修改【快捷排课调用】
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse BatchSaveAndUpdate(CourseDetailSaveAndUpdateReq req)
        {
            // BatchSaveAndUpdate and BatchSave return just BaseResponse, so callers get a code and
            // description but no data.
            return InvokeServiceMethod(req, () => Channel.BatchSaveAndUpdate(req),1);
        }

        /// <summary>
        /// 批量保存【期数调整用】
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse BatchSave(CourseDetailBatchSaveReq req)
        {
            return InvokeServiceMethod(req, () => Channel.BatchSave(req),1);
        }

        /// <summary>
        /// 冲突检测
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseDetailConflictDetectResponse ConflictDetect(CourseDetailConflictDetectReq req)
        {
            // ConflictDetect and SimpleConflictDetect take different request types, and the simple
            // form returns its result as a DataTable.
            return InvokeServiceMethod(req, () => Channel.ConflictDetect(req),1);
        }

        /// <summary>
        /// 简易课程冲突检测
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> SimpleConflictDetect(CourseDetailAddConflictDetectReq req)
        {
            return InvokeServiceMethod(req, () => Channel.SimpleConflictDetect(req),1);
        }

        /// <summary>
        /// 获取课节和教室
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public LessontimesAndRoomsResp GetLessontimesAndRooms(LessontimesAndRoomsByDateReq req)
        {
            // Lesson times and rooms come back together in one response for one request.
            return InvokeServiceMethod(req, () => Channel.GetLessontimesAndRooms(req),1);
        }
        /// <summary>
        /// 获取课程总表的
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseDetailShowHomeResp GetWeekCourseDetail(CourseDetailShowHomeReq req)
        {
            return InvokeServiceMethod(req, () => Channel.GetWeekCourseDetail(req),1);
        }

        /// <summary>
        /// 课程模块删除
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse RemoveCourseDetail(SimpleRequest<CourseDetailRemove> req)
        {
            // RemoveCourseDetail takes one CourseDetailRemove wrapped in SimpleRequest, while
            // Remove takes a list.
            return InvokeServiceMethod(req, () => Channel.RemoveCourseDetail(req), 1);
        }

        /// <summary>
        /// 老师一周课程冲突检测
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public TeacherWeekCourseDetectResp TeacherWeekCourseDetect(TeacherWeekCourseDetectReq req)
        {
            return InvokeServiceMethod(req, () => Channel.TeacherWeekCourseDetect(req), 1);
        }

        /// <summary>
        /// 批量修改(过期|申补|删除)
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseDetailUpdateResponse BatchUpdateCourseAnyDetail(CourseAnyDetailBatchUpdateReq req)
        {
            // Returns the same response type as Update and UpdateConflictDetect, so one result
            // handler can serve all three.
            return InvokeServiceMethod(req, () => Channel.BatchUpdateCourseAnyDetail(req), 1);
        }

        /// <summary>
        /// 修改单条课程明细时检测
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseDetailUpdateResponse UpdateConflictDetect(CourseDetailUpdateRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.UpdateConflictDetect(req), 1);
        }

        /// <summary>
        /// 批量更新无冲突课程
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse BatchUpdateUnConflictDetail(CourseDetailBatchUpdateReq req)
        {
            return InvokeServiceMethod(req, () => Channel.BatchUpdateUnConflictDetail(req), 1);
        }

        /// <summary>
        /// 换课(针对单天)
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseDetailUpdateResponse BatchUpdateAndDetectDayCourse(BatchUpdateAndDetectDayCourseReq req)
        {
            // Also returns CourseDetailUpdateResponse, matching the other update calls.
            return InvokeServiceMethod(req, () => Channel.BatchUpdateAndDetectDayCourse(req), 1);
        }

        /// <summary>
        /// 批量删除课程
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleRemoveResponse BatchRemoveCourseDetail(SimpleRequest<IList<CourseDetailRemove>> req)
        {
            // Returns SimpleRemoveResponse for the same list request that Remove answers with
            // CourseDetailRemoveResponse.
            return InvokeServiceMethod(req, () => Channel.BatchRemoveCourseDetail(req), 1);
        }

        /// <summary>
        /// 获取教材销售明细表数据
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<IList<MaterialSell>> GetMaterialSellList(SimpleRequest<int> req)
        {
            // The request wraps a single int, and the result is a list of MaterialSell rows.
            return InvokeServiceMethod(req, () => Channel.GetMaterialSellList(req), 1);
        }

        public BaseResponse UnsubscribeMaterial(SimpleRequest<IList<int>> req)
        {
            // Takes a list of ints wrapped in SimpleRequest and returns only a status response.
            return InvokeServiceMethod(req, () => Channel.UnsubscribeMaterial(req), 1);
        }

        /// <summary>
        /// 大班课调课时查询计划课程的冲突
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<IDictionary<int,string>> CourseShiftConflict(CourseShiftConflictReq req)
        {
            // The result maps int keys to strings, holding whatever keys and text the remote
            // service returns.
            return InvokeServiceMethod(req, () => Channel.CourseShiftConflict(req), 1);
        }

        /// <summary>
        /// 大班课调课(全部课程)
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse ShiftAllCourseDetail(ShiftAllCourseDetailReq req)
        {
            // Shifting all courses returns only a status response.
            return InvokeServiceMethod(req, () => Channel.ShiftAllCourseDetail(req), 1);
        }

        /// <summary>
        /// 大班课调课(部分课程)
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<int> ShiftPartCourseDetail(ShiftPartCourseDetailReq req)
        {
            // Unlike ShiftAllCourseDetail, this returns an int wrapped in SimpleResponse.
            return InvokeServiceMethod(req, () => Channel.ShiftPartCourseDetail(req), 1);
        }
    }
}
