/*
 * Declares the WCF operations for student holidays: a DataTable lookup of holiday courses, saving
 * and removing an application, and a paged home query. System.Data is imported only for the
 * DataTable result.
 */
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Attendances.StudentAttendances;
using Obnorix.Models.Responses.Attendances.StudentAttendances;

namespace Obnorix.Services.Interfaces.Attendances
{
    /// <summary>
    /// Service contract of StudentHolidayServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStudentHolidayService
    {
        [OperationContract]
        SimpleResponse<DataTable> GetHolidayCourseByStudentId(StudentHolidayRequest req);

        /// <summary>
        /// SaveHolidayApply and RemoveHolidayApply take the same StudentHolidayApplyRequest type,
        /// so a change to that type affects both operations.
        /// </summary>
        [OperationContract]
        BaseResponse SaveHolidayApply(StudentHolidayApplyRequest req);

        [OperationContract]
        BaseResponse RemoveHolidayApply(StudentHolidayApplyRequest req);

        [OperationContract]
        StudentHolidayHomeResponse GetByPage(StudentHolidayHomeRequest req);
    }
}
