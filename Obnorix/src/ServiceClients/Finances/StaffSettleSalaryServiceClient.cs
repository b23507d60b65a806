/*
 * Client-side proxy for the remote staff salary settlement service. The constructor joins the
 * configured base host with this service's relative path into remoteAddr. Each method passes its
 * request to InvokeServiceMethod from the base class, along with a lambda that calls the
 * same-named Channel operation.
 */
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Services.Interfaces.Finances;
using Obnorix.Models.Requests.Finances.StaffSalarys;
using Obnorix.Models.Responses.Persons.StaffSalarys;
using Obnorix.Models.Responses.Finances.StaffSalarys;

namespace Obnorix.ServiceClients.Finances
{
    public class StaffSettleSalaryServiceClient : ServiceClientBase<IStaffSettleSalaryService>, IStaffSettleSalaryService
    {
        private const string relativeAddress = "/Finances/StaffSettleSalaryService.svc";

        public StaffSettleSalaryServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// 职员结算首页
        /// </summary>
        /// <returns></returns>
        public StaffSettleSalaryHomeResponse GetByPage(StaffSettleSalaryHomeRequest req)
        {
            return this.InvokeServiceMethod(req, () => { return Channel.GetByPage(req); });
        }

        /// <summary>
        /// 删除职员工资
        /// </summary>
        /// <returns></returns>
        public BaseResponse DeleteStaffSalary(DeleteStaffSalaryRequest req)
        {
            // Deletion reports back only a BaseResponse, with no count of removed records.
            return this.InvokeServiceMethod(req, () => { return Channel.DeleteStaffSalary(req); });
        }

        /// <summary>
        /// 获取职员已结算的月份
        /// </summary>
        /// <returns></returns>
        public SimpleResponse<System.Collections.Generic.IList<ComboBoxEntry<string,double>>> GetMonthList(StaffSalaryMonthRequest req)
        {
            // Each settled month comes back as a ComboBoxEntry pairing a string with a double, the
            // form a drop-down list uses.
            return this.InvokeServiceMethod(req, () => { return Channel.GetMonthList(req); });
        }

        /// <summary>
        /// 获取职员最后结算时间，如果当月无结算记录，则为上月
        /// </summary>
        /// <param name="req">GetStaffLastSettledDateReq</param>
        /// <returns>GetStaffLastSettledDateResp</returns>
        public GetStaffLastSettledDateResp GetStaffLastSettledDate(GetStaffLastSettledDateReq req)
        {
            // This client passes req through unchanged, so the fallback to the previous month is
            // applied by the service and not here.
            return this.InvokeServiceMethod(req, () => { return Channel.GetStaffLastSettledDate(req); });
        }

        /// <summary>
        /// 查询职员结算前的统计信息
        /// </summary>
        /// <param name="req">SimpleRequest<int></param>
        /// <returns>StaffSallaryStatisticBefInfoResp</returns>
        public StaffSallaryStatisticBefInfoResp GetSallaryStatisticBefInfo(SimpleRequest<int> req)
        {
            // The int inside the request is forwarded untouched, with no check made on this side.
            return this.InvokeServiceMethod(req, () => { return Channel.GetSallaryStatisticBefInfo(req); });
        }
    }
}
