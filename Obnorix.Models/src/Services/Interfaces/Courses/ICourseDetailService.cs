/*
 * Declares the WCF operations for course details: listing and export, removal, several update and
 * batch-update forms, conflict detection, weekly views, remarks, material sell lookups and course
 * shifting. Conflict detection is split across ConflictDetect, SimpleConflictDetect,
 * UpdateConflictDetect, TeacherWeekCourseDetect and CourseShiftConflict, each with its own request
 * or name. Nothing in the contract ties a detect call to a later save. Each operation is
 * request-reply, so every call waits for its response or a fault.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Services.Interfaces.Courses
{
    /// <summary>
    /// Service contract of CourseDetailServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ICourseDetailService
    {
        [OperationContract]
        CourseDetailHomeResponse GetAll(CourseDetailHomeRequest req);

        [OperationContract]
        CourseDetailExportDataResp GetExportData(CourseDetailExportDataRequest req);

        /// <summary>
        /// Remove and BatchRemoveCourseDetail both take a list of CourseDetailRemove but return
        /// different response types. RemoveCourseDetail below takes a single CourseDetailRemove.
        /// </summary>
        [OperationContract]
        CourseDetailRemoveResponse Remove(SimpleRequest<IList<CourseDetailRemove>> req);

        [OperationContract]
        CourseDetailUpdateResponse Update(CourseDetailUpdateRequest req);

        /// <summary>
        /// The fully qualified request type lies in the same namespace that is already imported
        /// above.
        /// </summary>
        [OperationContract]
        SimpleResponse<DataTable> ClassCourseDetailUpdate(Obnorix.Models.Requests.Courses.Teachers.ClassCourseDetailSaveRequest req);

        [OperationContract]
        CourseDetailResp BatchUpdate(CourseDetailRequest req);

        [OperationContract]
        TeacherCourseDetailResponse GetTeacherArrangeCourse(TeacherCourseDetailForArrangeRequest req);

        [OperationContract]
        BaseResponse SaveRemarks(SimpleRequest<IList<CourseDetailRemark>> req);

        [OperationContract]
        BaseResponse BatchSaveAndUpdate(CourseDetailSaveAndUpdateReq req);

        [OperationContract]
        BaseResponse BatchSave(CourseDetailBatchSaveReq req);

        [OperationContract]
        CourseDetailConflictDetectResponse ConflictDetect(CourseDetailConflictDetectReq req);

        [OperationContract]
        SimpleResponse<DataTable> SimpleConflictDetect(CourseDetailAddConflictDetectReq req);

        [OperationContract]
        LessontimesAndRoomsResp GetLessontimesAndRooms(LessontimesAndRoomsByDateReq req);

        [OperationContract]
        CourseDetailShowHomeResp GetWeekCourseDetail(CourseDetailShowHomeReq req);

        [OperationContract]
        BaseResponse RemoveCourseDetail(SimpleRequest<CourseDetailRemove> req);

        [OperationContract]
        TeacherWeekCourseDetectResp TeacherWeekCourseDetect(TeacherWeekCourseDetectReq req);

        [OperationContract]
        CourseDetailUpdateResponse BatchUpdateCourseAnyDetail(CourseAnyDetailBatchUpdateReq req);

        /// <summary>
        /// UpdateConflictDetect takes the same CourseDetailUpdateRequest as Update and returns the
        /// same CourseDetailUpdateResponse, so the two are told apart only by operation name.
        /// </summary>
        [OperationContract]
        CourseDetailUpdateResponse UpdateConflictDetect(CourseDetailUpdateRequest req);

        [OperationContract]
        BaseResponse BatchUpdateUnConflictDetail(CourseDetailBatchUpdateReq req);

        [OperationContract]
        CourseDetailUpdateResponse BatchUpdateAndDetectDayCourse(BatchUpdateAndDetectDayCourseReq req);

        [OperationContract]
        SimpleRemoveResponse BatchRemoveCourseDetail(SimpleRequest<IList<CourseDetailRemove>> req);

        [OperationContract]
        SimpleResponse<IList<MaterialSell>> GetMaterialSellList(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse UnsubscribeMaterial(SimpleRequest<IList<int>> req);

        /// <summary>
        /// Returns an IDictionary&lt;int, string&gt; inside SimpleResponse. What the keys and
        /// values hold is left to the implementation.
        /// </summary>
        [OperationContract]
        SimpleResponse<IDictionary<int,string>> CourseShiftConflict(CourseShiftConflictReq req);

        [OperationContract]
        BaseResponse ShiftAllCourseDetail(ShiftAllCourseDetailReq req);

        /// <summary>
        /// Unlike ShiftAllCourseDetail, which returns only a BaseResponse, this operation returns
        /// an int result.
        /// </summary>
        [OperationContract]
        SimpleResponse<int> ShiftPartCourseDetail(ShiftPartCourseDetailReq req);
    }
}
