/*
 * A WCF contract, extending IBaseService, for teacher and course attendance. It covers paged
 * listing and export, signing students in, confirming and cancelling attendance and premium for
 * single course details or in batches, and reading settled lists and counts. Requests range from
 * plain int or list wrappers to dedicated request types.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Attendances.CourseAttendances;
using Obnorix.Models.Requests.Attendances.TeacherAttandances;
using Obnorix.Models.Responses.Attendances.CourseAttendances;
using Obnorix.Models.Responses.Attendances.TeacherAttendances;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;

namespace Obnorix.Services.Interfaces.Attendances
{
    /// <summary>
    /// Service contract of CourseAttendanceServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ICourseAttendanceService : IBaseService
    {
        /// <summary>
        /// This operation and GetExportAttendanceList take the same request type, so any field
        /// added to it reaches both.
        /// </summary>
        [OperationContract]
        TeacherAttendanceHomeResponse GetByPage(TeacherAttendanceHomeRequest req);

        /// <summary>
        /// Sends a whole list of int ids in one call instead of one call per id.
        /// </summary>
        [OperationContract]
        BaseResponse SignInAllStudentsByCourseDetailIdList(SimpleRequest<IList<int>> req);

        [OperationContract]
        BaseResponse AttendAndPremiumConfirmByCourseDetail(AttendAndPremiumConfirmReq req);

        [OperationContract]
        BaseResponse CancelAttendAndPremiumConfirm(CancelAttendAndPremiumConfirmReq req);

        [OperationContract]
        CourseAttendSettledResponse GetCoursePremiumList(CourseAttendSettledRequest req);

        [OperationContract]
        CourseUnSignSettledCountResponse GetCourseAttendSettledCount(SimpleRequest<int> req);

        [OperationContract]
        CourseTodayAttendHomeResponse GetLessonList(CourseAttendHomeBaseRequest req);

        /// <summary>
        /// Returns the export rows as a bare DataTable inside SimpleResponse, not a typed reply.
        /// </summary>
        [OperationContract]
        SimpleResponse<DataTable> GetExportAttendanceList(TeacherAttendanceHomeRequest req);

        [OperationContract]
        GetCourseTodayResponse GetTodayCourseDetailsAndStudents(CourseTodayAttendRequest req);

        /// <summary>
        /// The batch form of AttendAndPremiumConfirmByCourseDetail; it returns its own response
        /// type instead of BaseResponse.
        /// </summary>
        [OperationContract]
        BatchAttendAndPremiumResponse BatchAttendAndPremiumConfirmByCourseDetail(BatchAttendAndPremiumConfirmReq req);

        /// <summary>
        /// Takes a list of BatchCancelConfirm items in one request, wrapped in SimpleRequest rather
        /// than a dedicated request class.
        /// </summary>
        [OperationContract]
        BatchCancelAttendAndPremiumConfirmResponse BatchCancelAttendAndPremiumConfirm(SimpleRequest<IList<BatchCancelConfirm>> req);
    }
}
