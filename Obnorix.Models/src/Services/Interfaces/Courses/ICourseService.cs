/*
 * Declares the WCF operations for courses. They cover paged listing; load data for the add,
 * update, buy, trial and remove screens; save, update and remove; student orders and revoke; price
 * and query lookups; and course issue handling. Several load operations take only a single int.
 * Scalar results vary by operation: Save returns an int, SaveStudentCourseOrder a long,
 * GetCoursePrice a double and Update a DateTime.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Responses.Courses.Students;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Services.Interfaces.Courses
{
    /// <summary>
    /// Service contract of CourseServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ICourseService
    {
        [OperationContract]
        CourseHomeResponse GetByPage(CourseHomeRequest req);

        [OperationContract]
        CourseInitAddLoadDataResponse GetInitAddLoadData(SimpleRequest<int> req);

        [OperationContract]
        CourseUpdateShowBaseInfoResp GetUpdateBaseInfo(SimpleRequest<int> req);

        [OperationContract]
        CourseInitUpdateLoadDataResponse GetInitUpdateLoadData(SimpleRequest<int> req);

        [OperationContract]
        CourseArrangeInitLoadDataResp GetCourseDetailsByCourseId(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<int> Save(CourseAddSaveRequest req);

        [OperationContract]
        CourseSchoolChangeResponse GetSchoolChangedData(SimpleRequest<int> req);

        /// <summary>
        /// Update sends a whole Course row and returns a DateTime, while Remove below takes only a
        /// BaseTableModel.
        /// </summary>
        [OperationContract]
        SimpleResponse<DateTime> Update(SimpleRequest<Course> req);

        /// <summary>
        /// GetAvailableBuyCourseDetails and GetInitRemoveLessonLoadData both take
        /// StudentSpecifiedCourseDetailRequest but return different load data types.
        /// </summary>
        [OperationContract]
        CourseBuyInitLoadDataResponse GetAvailableBuyCourseDetails(StudentSpecifiedCourseDetailRequest req);

        [OperationContract]
        CourseTrialInitLoadDataResp GetAllowTrialBookingCourseDetails(CourseTrialInitLoadDataReq req);

        [OperationContract]
        CourseRemoveInitLoadDataResponse GetInitRemoveLessonLoadData(StudentSpecifiedCourseDetailRequest req);

        [OperationContract]
        SimpleResponse<long> SaveStudentCourseOrder(OrderCommitRequest req);

        [OperationContract]
        BaseResponse Remove(SimpleRequest<BaseTableModel> req);

        /// <summary>
        /// CourseRevoke takes RemoveLessonRequest, a different type from the BaseTableModel used by
        /// Remove.
        /// </summary>
        [OperationContract]
        BaseResponse CourseRevoke(RemoveLessonRequest req);

        [OperationContract]
        GetTeacherAndMaterialListResp GetTeacherAndMaterialList(GetTeacherAndMaterialListReq req);

        [OperationContract]
        SimpleResponse<double> GetCoursePrice(GetCoursePriceRequest req);

        [OperationContract]
        GetCourseQueryResp GetCourseQueryByReqId(CourseQueryRequest req);

        /// <summary>
        /// Unlike GetCourseQueryByReqId, which has its own response type, the teacher query returns
        /// a generic paged DataTable response.
        /// </summary>
        [OperationContract]
        PaginateDataTableResponse GetTeacherCourseQueryByReqId(TeacherCourseQueryRequest req);

        [OperationContract]
        GetCourseAttendResponse GetCourseAttendanceDt(SimpleRequest<int> req);

        /// <summary>
        /// Names starting with Models are looked up outward from this namespace. The
        /// Courses.Students request namespace is not imported, so
        /// GetStudentCourseDetailsByStudentId needs this form, while the Teachers ones name a
        /// namespace that is already imported.
        /// </summary>
        [OperationContract]
        BaseCourseResp GetCourseAllMessage(Models.Requests.Courses.Teachers.BaseCourseReq req);

        [OperationContract]
        PaginateDataTableResponse GetStudentCourseDetailsByStudentId(Models.Requests.Courses.Students.GetStudentCourseDetailReq req);

        [OperationContract]
        BaseResponse SaveCourseIssue(Models.Requests.Courses.Teachers.SaveCourseIssueReq req);

        [OperationContract]
        SimpleResponse<IList<CourseIssue>> GetCourseIssueList(Models.Requests.Courses.Teachers.GetCourseIssueMenuListReq req);

        /// <summary>
        /// Deletion reports its outcome as a bool inside SimpleResponse rather than as a bare
        /// BaseResponse.
        /// </summary>
        [OperationContract]
        SimpleResponse<bool> DeleteCourseIssue(Models.Requests.Courses.Teachers.DeleteCourseIssueReq req);

        /// <summary>
        /// Saving and updating course issues in one call returns CourseIssueHomeResponse, and this
        /// operation is separate from SaveCourseIssue above.
        /// </summary>
        [OperationContract]
        CourseIssueHomeResponse UpdateAndSaveCourseIssue(CourseIssueUpdateAndSaveRequest req);

        [OperationContract]
        GetCourseListByCourseIssueIdResp GetCourseListByCourseIssueId(Models.Requests.Courses.Teachers.GetCourseListByCourseIssueIdReq req);

        [OperationContract]
        BaseResponse UpdatePrevCourseIssue(Models.Requests.Courses.Teachers.UpdatePrevCourseIssueReq req);

        [OperationContract]
        GetCourseRelatedDtByCourseIdResp GetCourseRelatedDtByCourseId(SimpleRequest<int> req);
    }
}
