/*
 * Declares the WCF contract for settled staff salaries: paged listing, deleting salaries, a month
 * list, the staff's last settled date and data loaded before a salary statistic. Each call carries
 * its own request type except the last, which sends a bare int, and all of them are request-reply.
 */
using System.ServiceModel;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.StaffSalarys;
using Obnorix.Models.Responses.Finances.StaffSalarys;
using Obnorix.Models.Responses.Persons.StaffSalarys;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of StaffSettleSalaryServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStaffSettleSalaryService
    {
        [OperationContract]
        StaffSettleSalaryHomeResponse GetByPage(StaffSettleSalaryHomeRequest req);

        [OperationContract]
        BaseResponse DeleteStaffSalary(DeleteStaffSalaryRequest req);

        /// <summary>
        /// Months come back as ComboBoxEntry pairs with a string key and a double value.
        /// </summary>
        [OperationContract]
        SimpleResponse<System.Collections.Generic.IList<ComboBoxEntry<string,double>>> GetMonthList(StaffSalaryMonthRequest req);

        [OperationContract]
        GetStaffLastSettledDateResp GetStaffLastSettledDate(GetStaffLastSettledDateReq req);

        [OperationContract]
        StaffSallaryStatisticBefInfoResp GetSallaryStatisticBefInfo(SimpleRequest<int> req);
    }
}
