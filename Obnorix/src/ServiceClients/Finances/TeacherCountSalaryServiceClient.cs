/*
 * WCF client for the teacher salary statistics service. It implements the same interface as the
 * service contract, so callers can use it in place of the service. The constructor fixes the
 * endpoint address from the configured base host. Each method hands its request and a lambda over
 * the base class's Channel to InvokeServiceMethod.
 */
using System.ServiceModel;
using Obnorix.Services.Interfaces.Finances;
using Obnorix.Models;
using Obnorix.Models.Responses.Finances;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Requests.Finances;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Responses.Finances.TeacherSalarys;
using Obnorix.Models.Requests.Finances.CountSalarys;
using Obnorix.Models.Requests.Finances.TeacherSalarys;

namespace Obnorix.ServiceClients.Finances
{
    public class TeacherCountSalaryServiceClient : ServiceClientBase<ITeacherCountSalaryService>, ITeacherCountSalaryService
    {
        /// <summary>
        /// 相对地址
        /// </summary>
        private const string relativeAddress = "/Finances/TeacherCountSalaryService.svc";

        /// <summary>
        /// 构造方法
        /// </summary>
        public TeacherCountSalaryServiceClient()
		{
            // The endpoint is the configured base host with the relative path appended as plain
            // text, so the base host must not end in a slash.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
		}

        /// <summary>
        /// 获取统计教师工资
        /// </summary>
        /// <param name="req">教师工资统计查询层</param>
        public TeacherSalaryStatisticResp GetStatisticTeacherSalaryTable(SimpleRequest<SalaryRequest> req)
        {
            // The channel call is wrapped in a lambda, not made here, so it runs only when
            // InvokeServiceMethod invokes it.
            return InvokeServiceMethod<TeacherSalaryStatisticResp>(req, () => { return Channel.GetStatisticTeacherSalaryTable(req); }, 1);
        }

        /// <summary>
        /// 保存或修改教师工资列表
        /// </summary>
        /// <param name="req">保存教师请求类</param>
        public BaseResponse SaveTeacherSalaryList(TeacherSalarySaveRequest req)
        {
            // Saving goes through the same InvokeServiceMethod path as the query, with the same
            // trailing argument of 1.
            return InvokeServiceMethod<BaseResponse>(req, () => { return Channel.SaveTeacherSalaryList(req); },1);
        }
    }
}
