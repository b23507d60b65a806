/*
 * Acts as the client-side proxy for the student enrolment detail service. The constructor forms
 * remoteAddr from the configured base host and this service's relative path. Each interface method
 * hands its request and a deferred Channel call to the inherited InvokeServiceMethod and returns
 * that result as it is.
 */
using System.Windows.Forms;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Login;
using Obnorix.MonitorClients;
using Obnorix.Models.Requests.Persons.Students;
using Obnorix.Models.Responses.Persons.Students;
using Obnorix.Models.Tables.Bases.Subjects;
using Obnorix.Services.Interfaces.Persons;
using System.Data;

namespace Obnorix.ServiceClients.Persons
{
    /// <summary>
	/// 学员报名明细客户端
	/// </summary>
    public class StudentOrderDetailServiceClient : ServiceClientBase<IStudentOrderDetailService>, IStudentOrderDetailService
    {
        #region Private Members
        /// <summary>
        /// 学员报名明细相对地址
        /// </summary>
        private const string relativeAddress = @"/Persons/StudentOrderDetailService.svc";

        #endregion

        #region Constructors
        /// <summary>
        /// 学员报名明细构造函数
        /// </summary>
        public StudentOrderDetailServiceClient()
        {
            // Built once per instance, so a later change to EndPointBaseHost affects only clients
            // created afterwards.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        #endregion

        #region IStudentOrderDetailService 成员

        /// <summary>
        /// 进入页面加载获取所有学员课程入学情况历史
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public StudentHistoryResponse GetStudentHistoryByPage(StudentHistoryRequest req)
        {
            // Paging details travel inside StudentHistoryRequest, and this client passes the
            // request on unchanged.
            return InvokeServiceMethod<StudentHistoryResponse>(req, () => { return Channel.GetStudentHistoryByPage(req); });
        }

        /// <summary>
        /// 学员账户
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public SimpleResponse<DataTable> GetStudentAccount(SimpleRequest<int> req)
        {
            // The account comes back as a DataTable wrapped in SimpleResponse, looked up by the
            // int carried in the request.
            return InvokeServiceMethod<SimpleResponse<DataTable>>(req, () => { return Channel.GetStudentAccount(req); });
        }

        /// <summary>
        /// 获取学员详情
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public StudentOrderDetailReq GetStudentOrderDetail(StudentOrderDetailRequest req)
        {
            // The return type is StudentOrderDetailReq, matching the interface method this class
            // implements.
            return InvokeServiceMethod<StudentOrderDetailReq>(req, () => { return Channel.GetStudentOrderDetail(req); });
        }

        /// <summary>
        /// 进入打印页面获取打印数据
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public StudentSyllabusResponse GetStudentOrderCourseForPrint(SimpleRequest<int> req)
        {
            return InvokeServiceMethod<StudentSyllabusResponse>(req, () => { return Channel.GetStudentOrderCourseForPrint(req); });
        }

        /// <summary>
        /// 获得学员新增报名信息
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public GetStudentSubmitOrderInitDataResp GetStudentSubmitOrderInitData(SimpleRequest<int> req)
        {
            // Like several calls here, it takes only a SimpleRequest<int>; it returns the initial
            // data for submitting a new enrolment.
            return InvokeServiceMethod<GetStudentSubmitOrderInitDataResp>(req, () => { return Channel.GetStudentSubmitOrderInitData(req); });
        }

        #endregion
    }
}
