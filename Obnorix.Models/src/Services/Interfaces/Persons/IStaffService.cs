/*
 * Declares the WCF contract for staff records: paged listing, save, update, name autocomplete,
 * record detail, staff lists by school and state, attendance listing, saving and deleting, on-job
 * and user tables, and adding a staff member to the teacher file. It inherits IBaseService, so the
 * endpoint also exposes Remove, and an implementer must provide it. WCF needs operation names to
 * be unique across the inherited contract, so a Remove declared here would clash with the
 * inherited one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Persons.Staffs;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Responses.Persons.Staffs;
using Obnorix.Models.Tables.Persons.Staffs;
using Obnorix.Models.Tables.Persons.Teachers;

namespace Obnorix.Services.Interfaces.Persons
{
    /// <summary>
    /// Service contract of StaffServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStaffService : IBaseService
    {
        [OperationContract]
        StaffHomeResponse GetByPage(StaffHomeRequest req);

        [OperationContract]
        SimpleResponse<TeacherSaveModel> Save(StaffSaveReq req);

        [OperationContract]
        GetListResponse GetAutoNameList(GetTeacherAutoListRequest req);

        /// <summary>
        /// Update takes a TeacherUpdateReq, and Save above returns a TeacherSaveModel, so the staff
        /// operations reuse these teacher types.
        /// </summary>
        [OperationContract]
        SimpleResponse<DateTime> Update(TeacherUpdateReq req);

        [OperationContract]
        StaffRecordResponse GetRecord(StaffDetailInfoReq req);

        [OperationContract]
        SimpleResponse<IList<ComboBoxEntry>> GetStaffListBySchoolAndState(SchoolAndStateRequest req);

        [OperationContract]
        PaginateDataTableResponse GetStaffAttendanceList(StaffAttendanceRequest req);

        [OperationContract]
        BaseResponse SaveStaffAttendance(SimpleRequest<StaffAttendance> req);

        [OperationContract]
        BaseResponse DeleteStaffAttendance(StaffDeleteAttendanceRequest req);

        [OperationContract]
        SimpleResponse<DataTable> GetOnJobStaffTable(BaseRequest req);

        [OperationContract]
        SimpleResponse<DataTable> GetStaffUserDt(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse AddToTeacherFile(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<IList<ComboBoxEntry>> GetStaffListByState(SimpleRequest<int> req);
    }
}
