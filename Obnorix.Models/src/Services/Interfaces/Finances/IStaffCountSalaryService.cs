using System.ServiceModel;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.CountSalarys;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of StaffCountSalaryServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStaffCountSalaryService
    {
        [OperationContract]
        SimpleResponse<System.Data.DataTable> GetStaffSalaryStatistic(SalaryRequest req);

        [OperationContract]
        BaseResponse SaveStaffSalaries(Models.Requests.Finances.StaffSalarys.StaffSalarySaveRequest req);
    }
}
