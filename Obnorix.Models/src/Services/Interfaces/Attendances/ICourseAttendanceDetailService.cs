/*
 * A WCF contract that adds four operations to whatever IBaseService declares. Two of them take an
 * int wrapped in SimpleRequest; the other two take attendance request types.
 */
using System;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Attendances.CourseAttendances;
using Obnorix.Models.Responses.Attendances.CourseAttendances;

namespace Obnorix.Services.Interfaces.Attendances
{
    /// <summary>
    /// Service contract of CourseAttendanceDetailServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ICourseAttendanceDetailService : IBaseService
    {
        /// <summary>
        /// WCF needs each operation name in a contract to be distinct, so overloads here would need
        /// an explicit Name.
        /// </summary>
        [OperationContract]
        CourseDetailInfoResp GetById(Commons.Models.Requests.SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<DataTable> GetHaveAttendanceStudentByDetailId(Commons.Models.Requests.SimpleRequest<int> req);

        /// <summary>
        /// Unlike the next operation, this one sends back a DateTime wrapped in SimpleResponse.
        /// </summary>
        [OperationContract]
        SimpleResponse<DateTime> UpdateCourseDetailAttendance(CourseAndStuAttendSaveReq req);

        /// <summary>
        /// Returns only BaseResponse, so the caller gets no data beyond the base fields.
        /// </summary>
        [OperationContract]
        BaseResponse UpdateStudentAttendancesTime(CourseAttendDetailTimeRequest req);
    }
}
