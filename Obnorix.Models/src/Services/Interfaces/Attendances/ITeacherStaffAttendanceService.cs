/*
 * Declares the WCF operations for teacher and staff attendance records: paged listing, delete,
 * batch save and single update. The batch save sends a whole list of TeacherStaffAttendance rows
 * in one message and gets a DataTable back.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Attendances.TeacherStaffAttendances;
using Obnorix.Models.Tables.Attendances.TeacherStaffAttandances;

namespace Obnorix.Services.Interfaces.Attendances
{
    /// <summary>
    /// Service contract of TeacherStaffAttendanceServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ITeacherStaffAttendanceService
    {
        [OperationContract]
        PaginateDataTableResponse GetByPage(TeacherStaffAttendanceHomeReq req);

        [OperationContract]
        BaseResponse Delete(TeacherStaffAttendanceDeleteRequest req);

        /// <summary>
        /// The whole list travels inside one request message, so the message grows with the list
        /// length and is bounded by the binding's configured size limits.
        /// </summary>
        [OperationContract]
        SimpleResponse<DataTable> BatchSave(SimpleRequest<IList<TeacherStaffAttendance>> req);

        [OperationContract]
        BaseResponse Update(TeacherStaffAttendanceUpdateReq req);
    }
}
