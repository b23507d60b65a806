/*
 * Client proxy for the staff salary calculation service. Both methods forward their request
 * through the inherited InvokeServiceMethod with a lambda that calls the same-named operation on
 * Channel. They run against an endpoint the constructor builds from the shared base host plus a
 * relative path.
 */
#region

using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.CountSalarys;
using Obnorix.Models.Requests.Finances.StaffSalarys;
using Obnorix.Services.Interfaces.Finances;

#endregion

namespace Obnorix.ServiceClients.Finances
{
    public class StaffCountSalaryServiceClient : ServiceClientBase<IStaffCountSalaryService>, IStaffCountSalaryService
    {
        private const string relativeAddress = "/Finances/StaffCountSalaryService.svc";

        public StaffCountSalaryServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        #region IStaffCountSalaryService Members

        /// <summary>
        /// The statistics come back as an untyped DataTable inside SimpleResponse, so callers must
        /// know its columns by name.
        /// </summary>
        public SimpleResponse<System.Data.DataTable> GetStaffSalaryStatistic(SalaryRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.GetStaffSalaryStatistic(req); });
        }



        public BaseResponse SaveStaffSalaries(Models.Requests.Finances.StaffSalarys.StaffSalarySaveRequest req)
        {
            return InvokeServiceMethod(req, () => { return Channel.SaveStaffSalaries(req); });
        }

        #endregion
    }
}
