/*
 * Forwards the teacher week course detail contract to a remote service. It covers week course
 * details, teacher or campus time data, the initial data for adding a lesson, a pre-save check and
 * the save itself, header data for the week view, export data and teaching material. Each method
 * wraps a single Channel call in a lambda and passes it, with the unchanged request, to the
 * inherited InvokeServiceMethod. Behaviour shared by all calls therefore lives in the base class.
 * The check and the save are separate round trips, and nothing here ties one to the other.
 */
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Services.Interfaces.Courses;
namespace Obnorix.ServiceClients.Courses
{
    /// <summary>
    /// 教师-课程详细服务调用客户端
    /// </summary>
    public class TeacherWeekCourseDetailServiceClient : ServiceClientBase<ITeacherWeekCourseDetailService>, ITeacherWeekCourseDetailService
    {
        /// <summary>
        /// This path is appended to the base host with no separator, so the host must not end in a
        /// slash.
        /// </summary>
        private const string relativeAddress = "/Courses/TeacherWeekCourseDetailService.svc";
        public TeacherWeekCourseDetailServiceClient() 
		{
			// Built once per instance from the shared base host plus this service's path.
			this.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
		}
        /// <summary>
        /// 教师周课程详情(不包含教师课表上的获得教师课程信息)
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public TeacherWeekCourseDetailHomeResponse GetByPage(TeacherWeekCourseDetailRequest req)
        {
            return InvokeServiceMethod<TeacherWeekCourseDetailHomeResponse>(req, () =>
            {
                // This call runs only when InvokeServiceMethod invokes the lambda, and req reaches
                // the channel untouched.
                return Channel.GetByPage(req);
            });
            
        }

        /// <summary>
        /// 获取教师或校区时间
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public TeacherWeekCourseDetailResponse GetTeacherDtAndSchoolDt(Obnorix.Commons.Models.Requests.SimpleRequest<int> req)
        {
            // This method returns TeacherWeekCourseDetailResponse, a different type from the home
            // response that GetByPage returns, though both come from the same service.
            return InvokeServiceMethod<TeacherWeekCourseDetailResponse>(req, () =>
            {
                return Channel.GetTeacherDtAndSchoolDt(req);
            });
        }
        /// <summary>
        /// 教师课表界面新增课次获取数据
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseAndDetailAddInitDataResp GetTeacherAddCourseInitData(CourseAndDetailAddInitDataReq req)
        {
            return InvokeServiceMethod<CourseAndDetailAddInitDataResp>(req, () =>
            {
                return Channel.GetTeacherAddCourseInitData(req);
            });
        }
        /// <summary>
        /// 保存试听课或常规课之前检查
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public CourseAndDetailDetectSaveResp DetectSaveCourseAndDetail(CourseAndDetailDetectSaveReq req)
        {
            // Only checks; a caller that wants the check before saving must call this first and
            // then SaveCourseAndDetail, because neither method calls the other.
            return InvokeServiceMethod<CourseAndDetailDetectSaveResp>(req, () =>
            {
                return Channel.DetectSaveCourseAndDetail(req);
            });
        }

        /// <summary>
        /// 保存试听课或常规课
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public Obnorix.Commons.Models.Responses.BaseResponse SaveCourseAndDetail(CourseAndDetailSaveReq req)
        {
            // BaseResponse carries its full namespace because this file imports no Obnorix.Commons
            // namespace.
            return InvokeServiceMethod<Obnorix.Commons.Models.Responses.BaseResponse>(req, () =>
            {
                return Channel.SaveCourseAndDetail(req);
            });
        }

        /// <summary>
        /// 教师周课程顶部信息（周次，教师剩余试听课划扣个数，学生试听课划扣个数，学校课程安排，课程科目和教师名称）
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public TeacherWeekSchCourseDetailResp GetTeacherWeekSchCourseDetail(TeacherWeekSchCourseDetailReq req)
        {
            return InvokeServiceMethod<TeacherWeekSchCourseDetailResp>(req, () =>
            {
                return Channel.GetTeacherWeekSchCourseDetail(req);
            });
        }

        /// <summary>
        /// 获取导出教师周课表详情导出数据
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public TeacherSchCourseDetailExportResp GetTeacherSchCourseDetailExport(TeacherSchCourseDetailExportReq req)
        {
            return InvokeServiceMethod<TeacherSchCourseDetailExportResp>(req, () =>
            {
                return Channel.GetTeacherSchCourseDetailExport(req);
            });
        }
        /// <summary>
        /// 获取教学资料
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public Obnorix.Commons.Models.Responses.SimpleResponse<System.Data.DataTable> GetMaterialDt(TeacherWeekCourseMaterialReq req)
        {
            // SimpleResponse and DataTable are fully qualified because neither Obnorix.Commons nor
            // System.Data is imported in this file.
            return InvokeServiceMethod<Obnorix.Commons.Models.Responses.SimpleResponse<System.Data.DataTable>>(req, () =>
            {
                return Channel.GetMaterialDt(req);
            });
        }
    }
}
