/*
 * Declares the WCF operations for a teacher's weekly course details. They cover paged listing,
 * teacher and school tables, init data for adding a course, a detect call and a save call for a
 * course with details, a weekly schedule and its export, and material data.
 */
using System.ServiceModel;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;

namespace Obnorix.Services.Interfaces.Courses
{
    /// <summary>
    /// Service contract of TeacherWeekCourseDetailServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ITeacherWeekCourseDetailService
    {
        [OperationContract]
        TeacherWeekCourseDetailHomeResponse GetByPage(TeacherWeekCourseDetailRequest req);

        [OperationContract]
        TeacherWeekCourseDetailResponse GetTeacherDtAndSchoolDt(Obnorix.Commons.Models.Requests.SimpleRequest<int> req);

        [OperationContract]
        CourseAndDetailAddInitDataResp GetTeacherAddCourseInitData(CourseAndDetailAddInitDataReq req);

        /// <summary>
        /// DetectSaveCourseAndDetail and SaveCourseAndDetail use separate request types, and
        /// nothing in this contract makes one call depend on the other.
        /// </summary>
        [OperationContract]
        CourseAndDetailDetectSaveResp DetectSaveCourseAndDetail(CourseAndDetailDetectSaveReq req);

        [OperationContract]
        Obnorix.Commons.Models.Responses.BaseResponse SaveCourseAndDetail(CourseAndDetailSaveReq req);

        [OperationContract]
        TeacherWeekSchCourseDetailResp GetTeacherWeekSchCourseDetail(TeacherWeekSchCourseDetailReq req);

        [OperationContract]
        TeacherSchCourseDetailExportResp GetTeacherSchCourseDetailExport(TeacherSchCourseDetailExportReq req);

        /// <summary>
        /// Obnorix.Commons is not imported here, so its request and response types are written in
        /// full.
        /// </summary>
        [OperationContract]
        Obnorix.Commons.Models.Responses.SimpleResponse<System.Data.DataTable> GetMaterialDt(TeacherWeekCourseMaterialReq req);
    }
}
