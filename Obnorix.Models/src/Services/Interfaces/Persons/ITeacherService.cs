/*
 * Declares the WCF contract for teachers: paged listing, student growth, update, record detail,
 * removal, lookups by school and by subject, attendance history in typed, export and paged
 * DataTable forms, saving, a staff table, adding to the staff file and changing the default mobile
 * phone. Many request and response types are written with full namespaces, which changes nothing
 * on the wire. The interface does not inherit IBaseService; its Remove is declared here.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Persons.Teachers;
using Obnorix.Models.Responses.Persons.Teachers;

namespace Obnorix.Services.Interfaces.Persons
{
    /// <summary>
    /// Service contract of TeacherServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ITeacherService
    {
        [OperationContract]
        Obnorix.Models.Responses.Persons.Teachers.TeacherHomeResponse GetTeacherListByPage(Obnorix.Models.Requests.Persons.Teachers.TeacherHomeRequest req);

        [OperationContract]
        TeacherStudentGrowResponse GetStudentGrow(Obnorix.Models.Requests.Persons.Teachers.TeacherStudentGrowRequest req);

        [OperationContract]
        SimpleResponse<DateTime> Update(Obnorix.Models.Requests.Persons.Teachers.TeacherUpdateReq req);

        [OperationContract]
        Obnorix.Models.Responses.Persons.Teachers.TeacherRecordResponse GetRecord(Obnorix.Models.Requests.Persons.Teachers.TeacherDetailInfoReq req);

        /// <summary>
        /// Has the same signature as IBaseService.Remove, but because it is declared in this
        /// contract its default action carries ITeacherService's name.
        /// </summary>
        [OperationContract]
        SimpleRemoveResponse Remove(SimpleRequest<IList<BaseTableModel>> req);

        [OperationContract]
        Obnorix.Models.Responses.Courses.Teachers.TeacherCourseAwardResponse GetTeacherBySchoolId(Obnorix.Models.Requests.Courses.Teachers.TeacherCourseAwardRequest req);

        [OperationContract]
        Obnorix.Models.Responses.Persons.Teachers.TeacherAndSubjectResponse GetTeacherAndSubjectList(Obnorix.Commons.Models.Requests.BaseRequest req);

        /// <summary>
        /// The three attendance history calls share CourseAttendHistoryRequest and differ only in
        /// the response: a typed history, an export form, or a PaginateDataTableResponse.
        /// </summary>
        [OperationContract]
        Obnorix.Models.Responses.Persons.Teachers.AttendanceHistoryResponse GetAttendanceHistoryByTeacherId(Obnorix.Models.Requests.Persons.Teachers.CourseAttendHistoryRequest req);

        [OperationContract]
        Obnorix.Models.Responses.Persons.Teachers.AttendanceHistoryExportResponse GetAttendanceHistoryExport(Obnorix.Models.Requests.Persons.Teachers.CourseAttendHistoryRequest req);

        [OperationContract]
        Commons.Models.Responses.PaginateDataTableResponse GetTeacherAttendanceHistoryByTeacherId(CourseAttendHistoryRequest req);

        [OperationContract]
        SimpleResponse<IList<Obnorix.Commons.Models.ComboBoxEntry>> GetTeacherListBySchoolId(Obnorix.Commons.Models.Requests.SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<int> SaveTeacher(Obnorix.Models.Requests.Persons.Teachers.TeacherSaveReq req);

        /// <summary>
        /// Returns a TeacherAndSubjectResponse like GetTeacherAndSubjectList, but sends an int
        /// instead of a BaseRequest.
        /// </summary>
        [OperationContract]
        Obnorix.Models.Responses.Persons.Teachers.TeacherAndSubjectResponse GetTeacherAndStaffDt(Obnorix.Commons.Models.Requests.SimpleRequest<int> req);

        [OperationContract]
        BaseResponse AddToStaffFile(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse UpdateDefaultMobilePhone(Obnorix.Models.Requests.Persons.Teachers.TeacherMobilephoneUpdateReq req);
    }
}
