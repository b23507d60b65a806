/*
 * Client-side proxy for the student service. It covers student lists and details, grade and
 * membership rises, card numbers, phone checks, adverts, credits, outflow and retention
 * statistics. The constructor builds the endpoint from the configured base host plus a fixed
 * relative path and stores it in the inherited remoteAddr field. Most methods pass their request
 * to the inherited InvokeServiceMethod, with a lambda that calls the same-named operation on
 * Channel. The service's response comes back unchanged. No code here validates, pages or
 * interprets the data, and the class keeps no state between calls, so methods can be called in any
 * order.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Persons.Students;
using Obnorix.Models.Responses.Persons.Students;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Models.Tables.Systems.SMSs;
using Obnorix.Services.Interfaces.Persons;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Finances.Students;
using Obnorix.Models.Requests.AnalyticStatistics;
using Obnorix.Models.Responses.AnalyticStatistics;
using System.Collections.Generic;
using System.Data;

namespace Obnorix.ServiceClients.Persons {
    public class StudentServiceClient : ServiceClientBase<IStudentService>, IStudentService {
        /// <summary>
        /// The leading slash means the path is appended directly to the base host, with no
        /// separator added here.
        /// </summary>
        private const string relativeAddress = "/Persons/StudentService.svc";

        public StudentServiceClient() {
            // ServiceClientConfig is read only at construction time, and the result is kept in the
            // inherited remoteAddr field.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// The StudentHomeRequest type also drives GetStudentsByConditions and GetOutputByPage, so
        /// one filter object can be sent to all three.
        /// </summary>
        public StudentHomeResponse GetByPage(StudentHomeRequest req) {
            // The call is passed as a lambda rather than made directly, so the remote call runs
            // inside InvokeServiceMethod, with req given alongside it. The other forwarding
            // methods below follow the same shape.
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetByPage(req);
            });
        }

        /// <summary>
        /// Takes the same filter type as GetByPage, but returns a list of SMSReceiver entries
        /// instead of a page.
        /// </summary>
        public SimpleResponse<System.Collections.Generic.List<SMSReceiver>>
            GetStudentsByConditions(StudentHomeRequest req){
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetStudentsByConditions(req);
            });
        }

        /// <summary>
        /// The int is sent as-is. Nothing here checks it, so a zero or negative value reaches the
        /// service unchanged.
        /// </summary>
        public GradeModulationInitDataResponse GetGradeModulationInitLoadData(SimpleRequest<int> req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetGradeModulationInitLoadData(req);
            });
        }

        /// <summary>
        /// Takes a bare int, whereas RiseMember and PreviewRiseStudent take a full
        /// StudentRiseMemberRequest.
        /// </summary>
        public StudentRiseMemberResponse GetRiseMemberInitLoadData(SimpleRequest<int> req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetRiseMemberInitLoadData(req);
            });
        }

        /// <summary>
        /// UpdateDetail and SaveDetail use different request and response types, so they cannot be
        /// swapped for each other.
        /// </summary>
        public StudentDetailUpdateResponse UpdateDetail(StudentDetailUpdateRequest req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.UpdateDetail(req);
            });
        }

        public StudentRecordResponse GetStudentDetailBaseInfo(StudentDetailInfoReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetStudentDetailBaseInfo(req);
            });
        }

        /// <summary>
        /// Takes a list of RemoveStudent items, so several students are sent in one call and
        /// answered by a single StudentDeleteResp.
        /// </summary>
        public StudentDeleteResp RemoveStudents(SimpleRequest<System.Collections.Generic.IList<RemoveStudent>> req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.RemoveStudents(req);
            });
        }

        public SimpleRemoveResponse Remove(SimpleRequest<System.Collections.Generic.IList<Obnorix.Commons.Models.Tables.BaseTableModel>> req) {
            return default(SimpleRemoveResponse);
        }

        /// <summary>
        /// Takes only an int, unlike RiseMember below, which takes a full request object.
        /// </summary>
        public BaseResponse RiseGrade(SimpleRequest<int> req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.RiseGrade(req);
            });
        }

        /// <summary>
        /// Uses the same request type as PreviewRiseStudent, so one request object can be sent to
        /// the preview and then here unchanged.
        /// </summary>
        public BaseResponse RiseMember(StudentRiseMemberRequest req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.RiseMember(req);
            });
        }

        /// <summary>
        /// Returns StudentOutput rows inside a PaginateResponse, using the same StudentHomeRequest
        /// filter type as GetByPage.
        /// </summary>
        public Obnorix.Commons.Models.Responses.PaginateResponse<Obnorix.Models.Tables.Persons.Students.StudentOutput> GetOutputByPage(StudentHomeRequest req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetOutputByPage(req);
            });
        }

        /// <summary>
        /// The whole list of StudentInput rows travels in a single request, so the batch goes to
        /// the service in one call.
        /// </summary>
        public BaseResponse SaveInputRecord(SimpleRequest<IList<StudentInput>> req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.SaveInputRecord(req);
            });
        }

        public GetStudentAutoListResponse GetAutoNameList(AlikeQueryRequest req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetAutoNameList(req);
            });
        }


        /// <summary>
        /// Despite the name, the lookup takes a CourseStudentBeforeSignUpReq rather than a bare id.
        /// The Student comes back wrapped in a SimpleResponse.
        /// </summary>
        public SimpleResponse<Obnorix.Models.Tables.Persons.Students.Student> GetById(CourseStudentBeforeSignUpReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetById(req);
            });
        }


        /// <summary>
        /// Accepts the base BaseRequest type, so a request carrying only the shared base fields is
        /// enough.
        /// </summary>
        public CourseStudentBeforeSignUpResponse GetGradeListAndMemberList(BaseRequest req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetGradeListAndMemberList(req);
            });
        }


        /// <summary>
        /// Returns a list of ComboBoxEntry items for the same request type that RiseMember takes.
        /// </summary>
        public Obnorix.Commons.Models.Responses.SimpleResponse<System.Collections.Generic.IList<Obnorix.Commons.Models.ComboBoxEntry>> PreviewRiseStudent(Obnorix.Models.Requests.Persons.Students.StudentRiseMemberRequest req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.PreviewRiseStudent(req);
            });
        }


        /// <summary>
        /// Each entry's generic arguments fix a string and an int, unlike the non-generic
        /// ComboBoxEntry used by PreviewRiseStudent.
        /// </summary>
        public SimpleResponse<System.Collections.Generic.IList<ComboBoxEntry<string, int>>> GetAdvertList(SimpleRequest<int> req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetAdvertList(req);
            });
        }


        /// <summary>
        /// Returns an AdvertHomeResponse rather than a plain BaseResponse.
        /// </summary>
        public AdvertHomeResponse UpdateAndSaveAdverts(AdvertUpdateAndSaveRequest req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.UpdateAndSaveAdverts(req);
            });
        }


        public BaseResponse SaveContact(ContactRequest req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.SaveContact(req);
            });
        }
        
        /// <summary>
        /// Takes the same SimpleRequest&lt;int&gt; shape as GetAdvertList, but returns the richer
        /// AdvertAndMemberResponse.
        /// </summary>
        public AdvertAndMemberResponse GetAdvertListAndMemberList(SimpleRequest<int> req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetAdvertListAndMemberList(req);
            });
        }

        /// <summary>
        /// The outcome comes back as a bool inside a SimpleResponse, not as a plain BaseResponse.
        /// </summary>
        public SimpleResponse<bool> DeleteAdvert(SimpleRequest<int> req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.DeleteAdvert(req);
            });
        }


        public StudentPerformanceResponse GetStudentPerformanceByPage(StudentPerformanceRequest req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetStudentPerformanceByPage(req);
            });
        }

        /// <summary>
        /// Takes a list of StudentUpdateState items, so several state changes are sent in one
        /// request.
        /// </summary>
        public BaseResponse UpdateStudentState(SimpleRequest<IList<Obnorix.Models.Tables.Persons.Students.StudentUpdateState>> req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.UpdateStudentState(req);
            });
        }


        public StudentListQueryBySchoolResp GetStudentListQueryBySchool(StudentListQueryBySchoolReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetStudentListQueryBySchool(req);
            });
        }

        /// <summary>
        /// The columns of the returned DataTable are set by the service. Nothing here maps them, so
        /// callers must read them by the names the service uses.
        /// </summary>
        public SimpleResponse<DataTable> GetStudentCardNumDt(StudentCardNumRequest req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetStudentCardNumDt(req);
            });
        }

        /// <summary>
        /// Takes the same UpdateCardNumReq as BatchUpdateCardNumAndDetect but returns only a
        /// BaseResponse.
        /// </summary>
        public BaseResponse UpdateCardNum(UpdateCardNumReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.UpdateCardNum(req);
            });
        }

        public StudentDetailSaveResp SaveDetail(StudentDetailSaveRequest req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.SaveDetail(req);
            });
        }

        /// <summary>
        /// The same student detail round trip uses GetStudentDetailReq for loading and
        /// StudentDetailSaveRequest for saving.
        /// </summary>
        public StudentDetailLoadDataResp GetStudentDetailById(GetStudentDetailReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetStudentDetailById(req);
            });
        }

        /// <summary>
        /// Sends a list of ValMobilePhone items and receives a single int for the whole list.
        /// </summary>
        public SimpleResponse<int> ValMobilePhone(SimpleRequest<IList<ValMobilePhone>> req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.ValMobilePhone(req);
            });
        }

        public SimpleResponse<IList<Consumption>> GetConsumptionList(ConsumptionReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetConsumptionList(req);
            });
        }

        public StudentFinanceDetailResp GetFinanceDetail(StudentFinanceDetailReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetFinanceDetail(req);
            });
        }

        /// <summary>
        /// Shares its request type with UpdateCardNum, but returns an UpdateAndDetectCardNumResp
        /// instead of a plain BaseResponse.
        /// </summary>
        public UpdateAndDetectCardNumResp BatchUpdateCardNumAndDetect(UpdateCardNumReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.BatchUpdateCardNumAndDetect(req);
            });
        }

        /// <summary>
        /// Uses its own RebindAndUpdateCardNumReq, separate from the two UpdateCardNumReq methods
        /// above.
        /// </summary>
        public BaseResponse RebindAndBatchUpdateCardNum(RebindAndUpdateCardNumReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.RebindAndBatchUpdateCardNum(req);
            });
        }

        /// <summary>
        /// 取消学员升学
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public BaseResponse DeacidizingStudentUpgrade(SimpleRequest<int> req) {
            // Like RiseGrade, this takes only a single int.
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.DeacidizingStudentUpgrade(req);
            });

        }

        /// <summary>
        /// 取得学员升级降班历史纪录
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> GetStudentMemberRiseHistory(BaseRequest req) {
            // Sends only the base request fields. No id or filter beyond them goes to the service
            // for this history table.
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetStudentMemberRiseHistory(req);
            });
        }

        /// <summary>
        /// 取得学员会员卡升级降级记录明细
        /// </summary>
        /// <param name="req">会员卡升级降级记录ID</param>
        /// <returns></returns>
        public StudentMemberRiseDetailResp GetStudentMemberRiseDetail(SimpleRequest<int> req) {
            // Takes the same kind of single-int request as RestoreStudentMemberRise below.
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetStudentMemberRiseDetail(req);
            });
        }

        /// <summary>
        /// Takes a single int, like GetStudentMemberRiseDetail.
        /// </summary>
        public BaseResponse RestoreStudentMemberRise(SimpleRequest<int> req){
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.RestoreStudentMemberRise(req);
            });
        }

        /// <summary>
        /// 获取冲突学员，即，name相同，且birthday相同
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> GetConflictStudentDt(SimpleRequest<string> req) {
            // The criteria are sent as one string, and the matches come back as a DataTable.
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetConflictStudentDt(req);
            });
        }

        /// <summary>
        /// 获取冲突学员，即，mobilephone相同
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> GetConflictStudentPhoneDt(SimpleRequest<string> req) {
            // Same shape as GetConflictStudentDt: a string request and a DataTable result.
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetConflictStudentPhoneDt(req);
            });
        }

        public BaseResponse UpdateStudentSchool(Obnorix.Models.Requests.Persons.Students.UpdateStudentSchoolReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.UpdateStudentSchool(req);
            });
        }

        /// <summary>
        /// Returns a CustomerBindingPhone rather than a plain success flag.
        /// </summary>
        public SimpleResponse<CustomerBindingPhone> ValStudentPhone(Obnorix.Models.Requests.Persons.Students.ValStudentPhoneReq req){
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.ValStudentPhone(req);
            });
        }

        /// <summary>
        /// Shares no request type with ValStudentPhone, which precedes it.
        /// </summary>
        public BaseResponse UpdateDefaultMobilePhone(StudentMobilephoneUpdateReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.UpdateDefaultMobilePhone(req);
            });
        }

        public BaseResponse DeleteStudentBindingCustomer(Obnorix.Models.Requests.Persons.Students.DeleteStudentBindingCustomerReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.DeleteStudentBindingCustomer(req);
            });
        }


        /// <summary>
        /// SaveCredit, GetCreditListByPage and CancelCreditManage each use their own request type
        /// from the Students requests namespace.
        /// </summary>
        public BaseResponse SaveCredit(Obnorix.Models.Requests.Persons.Students.CreditManageReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.SaveCredit(req);
            });
        }


        /// <summary>
        /// Returns a GetCreditListByPageResp built from a GetCreditListByPageReq.
        /// </summary>
        public GetCreditListByPageResp GetCreditListByPage(Obnorix.Models.Requests.Persons.Students.GetCreditListByPageReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetCreditListByPage(req);
            });
        }


        /// <summary>
        /// Uses a CancelCreditManageReq, separate from the CreditManageReq that SaveCredit takes.
        /// </summary>
        public BaseResponse CancelCreditManage(Obnorix.Models.Requests.Persons.Students.CancelCreditManageReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.CancelCreditManage(req);
            });
        }



        /// <summary>
        /// The outflow methods use different request types: GetStudentOutflowReq here,
        /// SignOutflowReq to sign, StudentOutflowStatisticReq for statistics, and a bare int to
        /// delete.
        /// </summary>
        public GetStudentOutflowResp GetStudentOutflowDtByPage(Obnorix.Models.Requests.Persons.Students.GetStudentOutflowReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetStudentOutflowDtByPage(req);
            });
        }


        public BaseResponse SignOutflow(Obnorix.Models.Requests.Persons.Students.SignOutflowReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.SignOutflow(req);
            });
        }


        /// <summary>
        /// Uses the statistics request type StudentOutflowStatisticReq, not the
        /// GetStudentOutflowReq used by the paged list above.
        /// </summary>
        public SimpleResponse<System.Data.DataTable> GetStudentOutflows(StudentOutflowStatisticReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetStudentOutflows(req);
            });
        }


        /// <summary>
        /// Takes a single int in a SimpleRequest.
        /// </summary>
        public BaseResponse DeleteOutflowById(SimpleRequest<int> req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.DeleteOutflowById(req);
            });
        }


        /// <summary>
        /// Takes the same StudentKeepingStatisticReq as GetStudentKeepingPctOfTeacher, so one
        /// request object can feed both.
        /// </summary>
        public StudentKeepingStatisticResp GetStudentKeepingRate(StudentKeepingStatisticReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetStudentKeepingRate(req);
            });
        }


        /// <summary>
        /// Returns a DataTable, whereas GetStudentKeepingRate returns a typed
        /// StudentKeepingStatisticResp.
        /// </summary>
        public SimpleResponse<System.Data.DataTable> GetStudentKeepingPctOfTeacher(StudentKeepingStatisticReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetStudentKeepingPctOfTeacher(req);
            });
        }


        /// <summary>
        /// Takes a concrete List of ints, unlike the IList parameters used by other methods in this
        /// class.
        /// </summary>
        public SimpleResponse<System.Data.DataTable> GetKeepingStudents(SimpleRequest<List<int>> req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetKeepingStudents(req);
            });
        }


        /// <summary>
        /// Returns a DataTable for a GetCourseCompareStudentsReq.
        /// </summary>
        public SimpleResponse<System.Data.DataTable> GetCourseCompareStudents(GetCourseCompareStudentsReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.GetCourseCompareStudents(req);
            });
        }


        /// <summary>
        /// Saves a batch of credits in one request, separate from the single SaveCredit call above.
        /// </summary>
        public BaseResponse SaveStudentCredits(StudentCreditBatchSaveReq req) {
            return this.InvokeServiceMethod(req, () => {
                return this.Channel.SaveStudentCredits(req);
            });
        }
    }
}
