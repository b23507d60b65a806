/*
 * Declares the largest WCF contract of the student area. It covers paging, searching and
 * autocompleting students, reading and saving their details, removing them, grade and member rises
 * and their history, adverts and contacts, card numbers, phones, credits, outflows and keeping
 * statistics. Every operation is request-reply with one request object, and several return
 * DataTables whose columns only the server defines. The interface does not inherit IBaseService
 * and declares its own Remove, so every operation name must stay unique within this contract.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Finances.Students;
using Obnorix.Models.Requests.AnalyticStatistics;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Requests.Persons.Students;
using Obnorix.Models.Responses.AnalyticStatistics;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Responses.Persons.Students;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Models.Tables.Systems.SMSs;

namespace Obnorix.Services.Interfaces.Persons
{
    /// <summary>
    /// Service contract of StudentServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStudentService
    {
        [OperationContract]
        StudentHomeResponse GetByPage(StudentHomeRequest req);

        /// <summary>
        /// Takes the same StudentHomeRequest as GetByPage but returns a list of SMSReceiver entries
        /// instead of a page.
        /// </summary>
        [OperationContract]
        SimpleResponse<System.Collections.Generic.List<SMSReceiver>> GetStudentsByConditions(StudentHomeRequest req);

        [OperationContract]
        GradeModulationInitDataResponse GetGradeModulationInitLoadData(SimpleRequest<int> req);

        [OperationContract]
        StudentRiseMemberResponse GetRiseMemberInitLoadData(SimpleRequest<int> req);

        [OperationContract]
        StudentDetailUpdateResponse UpdateDetail(StudentDetailUpdateRequest req);

        [OperationContract]
        StudentRecordResponse GetStudentDetailBaseInfo(StudentDetailInfoReq req);

        /// <summary>
        /// There are two removal paths. RemoveStudents sends RemoveStudent items and returns a
        /// StudentDeleteResp. Remove below sends plain BaseTableModel entries, with the same
        /// signature as IBaseService.Remove, but its action carries this contract's name.
        /// </summary>
        [OperationContract]
        StudentDeleteResp RemoveStudents(SimpleRequest<System.Collections.Generic.IList<RemoveStudent>> req);

        [OperationContract]
        SimpleRemoveResponse Remove(SimpleRequest<System.Collections.Generic.IList<Obnorix.Commons.Models.Tables.BaseTableModel>> req);

        /// <summary>
        /// RiseGrade takes only an int, while RiseMember takes a full StudentRiseMemberRequest.
        /// PreviewRiseStudent takes that same request type and returns ComboBoxEntry items.
        /// </summary>
        [OperationContract]
        BaseResponse RiseGrade(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse RiseMember(StudentRiseMemberRequest req);

        /// <summary>
        /// The only operation here typed as a PaginateResponse, here of StudentOutput, and it is
        /// built from the same StudentHomeRequest as GetByPage.
        /// </summary>
        [OperationContract]
        Obnorix.Commons.Models.Responses.PaginateResponse<Obnorix.Models.Tables.Persons.Students.StudentOutput> GetOutputByPage(StudentHomeRequest req);

        [OperationContract]
        BaseResponse SaveInputRecord(SimpleRequest<IList<StudentInput>> req);

        [OperationContract]
        GetStudentAutoListResponse GetAutoNameList(AlikeQueryRequest req);

        /// <summary>
        /// Looks up a single Student from a CourseStudentBeforeSignUpReq rather than from an int.
        /// </summary>
        [OperationContract]
        SimpleResponse<Obnorix.Models.Tables.Persons.Students.Student> GetById(CourseStudentBeforeSignUpReq req);

        [OperationContract]
        CourseStudentBeforeSignUpResponse GetGradeListAndMemberList(BaseRequest req);

        [OperationContract]
        Obnorix.Commons.Models.Responses.SimpleResponse<System.Collections.Generic.IList<Obnorix.Commons.Models.ComboBoxEntry>> PreviewRiseStudent(Obnorix.Models.Requests.Persons.Students.StudentRiseMemberRequest req);

        /// <summary>
        /// Adverts are read as ComboBoxEntry&lt;string, int&gt; pairs, written in bulk by
        /// UpdateAndSaveAdverts and removed one at a time by DeleteAdvert, which answers with a
        /// bool.
        /// </summary>
        [OperationContract]
        SimpleResponse<System.Collections.Generic.IList<ComboBoxEntry<string, int>>> GetAdvertList(SimpleRequest<int> req);

        [OperationContract]
        AdvertHomeResponse UpdateAndSaveAdverts(AdvertUpdateAndSaveRequest req);

        [OperationContract]
        BaseResponse SaveContact(ContactRequest req);

        [OperationContract]
        AdvertAndMemberResponse GetAdvertListAndMemberList(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<bool> DeleteAdvert(SimpleRequest<int> req);

        [OperationContract]
        StudentPerformanceResponse GetStudentPerformanceByPage(StudentPerformanceRequest req);

        [OperationContract]
        BaseResponse UpdateStudentState(SimpleRequest<IList<Obnorix.Models.Tables.Persons.Students.StudentUpdateState>> req);

        [OperationContract]
        StudentListQueryBySchoolResp GetStudentListQueryBySchool(StudentListQueryBySchoolReq req);

        [OperationContract]
        SimpleResponse<DataTable> GetStudentCardNumDt(StudentCardNumRequest req);

        /// <summary>
        /// Card numbers are written three ways. UpdateCardNum returns only a BaseResponse.
        /// BatchUpdateCardNumAndDetect takes the same UpdateCardNumReq but returns an
        /// UpdateAndDetectCardNumResp. RebindAndBatchUpdateCardNum takes its own rebind request.
        /// </summary>
        [OperationContract]
        BaseResponse UpdateCardNum(UpdateCardNumReq req);

        [OperationContract]
        StudentDetailSaveResp SaveDetail(StudentDetailSaveRequest req);

        [OperationContract]
        StudentDetailLoadDataResp GetStudentDetailById(GetStudentDetailReq req);

        /// <summary>
        /// Validates a list of ValMobilePhone entries and answers with a single int.
        /// </summary>
        [OperationContract]
        SimpleResponse<int> ValMobilePhone(SimpleRequest<IList<ValMobilePhone>> req);

        [OperationContract]
        SimpleResponse<IList<Consumption>> GetConsumptionList(ConsumptionReq req);

        [OperationContract]
        StudentFinanceDetailResp GetFinanceDetail(StudentFinanceDetailReq req);

        [OperationContract]
        UpdateAndDetectCardNumResp BatchUpdateCardNumAndDetect(UpdateCardNumReq req);

        [OperationContract]
        BaseResponse RebindAndBatchUpdateCardNum(RebindAndUpdateCardNumReq req);

        [OperationContract]
        BaseResponse DeacidizingStudentUpgrade(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<DataTable> GetStudentMemberRiseHistory(BaseRequest req);

        [OperationContract]
        StudentMemberRiseDetailResp GetStudentMemberRiseDetail(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse RestoreStudentMemberRise(SimpleRequest<int> req);

        /// <summary>
        /// This call and GetConflictStudentPhoneDt each take a single string and return their rows
        /// as a DataTable.
        /// </summary>
        [OperationContract]
        SimpleResponse<DataTable> GetConflictStudentDt(SimpleRequest<string> req);

        [OperationContract]
        SimpleResponse<DataTable> GetConflictStudentPhoneDt(SimpleRequest<string> req);

        [OperationContract]
        BaseResponse UpdateStudentSchool(Obnorix.Models.Requests.Persons.Students.UpdateStudentSchoolReq req);

        [OperationContract]
        SimpleResponse<CustomerBindingPhone> ValStudentPhone(Obnorix.Models.Requests.Persons.Students.ValStudentPhoneReq req);

        [OperationContract]
        BaseResponse UpdateDefaultMobilePhone(StudentMobilephoneUpdateReq req);

        [OperationContract]
        BaseResponse DeleteStudentBindingCustomer(Obnorix.Models.Requests.Persons.Students.DeleteStudentBindingCustomerReq req);

        /// <summary>
        /// Credits are saved one request at a time by SaveCredit, listed in pages by
        /// GetCreditListByPage, cancelled by CancelCreditManage and saved in bulk by
        /// SaveStudentCredits.
        /// </summary>
        [OperationContract]
        BaseResponse SaveCredit(Obnorix.Models.Requests.Persons.Students.CreditManageReq req);

        [OperationContract]
        GetCreditListByPageResp GetCreditListByPage(Obnorix.Models.Requests.Persons.Students.GetCreditListByPageReq req);

        [OperationContract]
        BaseResponse CancelCreditManage(Obnorix.Models.Requests.Persons.Students.CancelCreditManageReq req);

        /// <summary>
        /// Outflow records are handled by four operations in turn: paged here, signed by
        /// SignOutflow, summarised as a DataTable by GetStudentOutflows and deleted by int through
        /// DeleteOutflowById.
        /// </summary>
        [OperationContract]
        GetStudentOutflowResp GetStudentOutflowDtByPage(Obnorix.Models.Requests.Persons.Students.GetStudentOutflowReq req);

        [OperationContract]
        BaseResponse SignOutflow(Obnorix.Models.Requests.Persons.Students.SignOutflowReq req);

        [OperationContract]
        SimpleResponse<System.Data.DataTable> GetStudentOutflows(StudentOutflowStatisticReq req);

        [OperationContract]
        BaseResponse DeleteOutflowById(SimpleRequest<int> req);

        /// <summary>
        /// This operation and GetStudentKeepingPctOfTeacher take the same
        /// StudentKeepingStatisticReq. This one returns a typed response, the other a DataTable.
        /// </summary>
        [OperationContract]
        StudentKeepingStatisticResp GetStudentKeepingRate(StudentKeepingStatisticReq req);

        [OperationContract]
        SimpleResponse<System.Data.DataTable> GetStudentKeepingPctOfTeacher(StudentKeepingStatisticReq req);

        /// <summary>
        /// The request wraps a concrete List&lt;int&gt; rather than an IList.
        /// </summary>
        [OperationContract]
        SimpleResponse<System.Data.DataTable> GetKeepingStudents(SimpleRequest<List<int>> req);

        [OperationContract]
        SimpleResponse<System.Data.DataTable> GetCourseCompareStudents(GetCourseCompareStudentsReq req);

        [OperationContract]
        BaseResponse SaveStudentCredits(StudentCreditBatchSaveReq req);
    }
}
