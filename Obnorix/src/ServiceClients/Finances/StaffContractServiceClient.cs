/*
 * Client proxy for staff contracts: each method passes its request to the matching operation on
 * the inherited Channel through InvokeServiceMethod and returns that helper's result untouched.
 * The constructor fixes the endpoint from ServiceClientConfig.EndPointBaseHost plus the Finances
 * path. Listing calls return DataTable results, Save and Update take a single StaffContract, and
 * DeleteStaffContract takes a list of table models.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.StaffContracts;
using Obnorix.Models.Responses.Finances.StaffContracts;
using Obnorix.Models.Tables.Finances.StaffContracts;
using Obnorix.Services.Interfaces.Finances;

namespace Obnorix.ServiceClients.Finances
{
    public class StaffContractServiceClient : ServiceClientBase<IStaffContractService>, IStaffContractService
    {
        private const string relativeAddress = "/Finances/StaffContractService.svc";

        /// <summary>
        /// The endpoint is built at construction, so a later change to the configured host does not
        /// reach this instance.
        /// </summary>
        public StaffContractServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public StaffContractResponse GetByPage(StaffContractHomeRequest req)
        {
            return base.InvokeServiceMethod<StaffContractResponse>(req, () =>
            {
                return base.Channel.GetByPage(req);
            });
        }

        public SimpleResponse<DataTable> GetListByStaffId(SimpleRequest<int> req)
        {
            return base.InvokeServiceMethod<SimpleResponse<DataTable>>(req, () =>
            {
                return base.Channel.GetListByStaffId(req);
            });
        }

        public SimpleResponse<DateTime> Update(SimpleRequest<StaffContract> req)
        {
            return base.InvokeServiceMethod<SimpleResponse<DateTime>>(req, () =>
            {
                return base.Channel.Update(req);
            });
        }

        /// <summary>
        /// Declares its return with the qualified Commons.Models.Responses.BaseResponse, the same
        /// type that the generic argument names through the using directive.
        /// </summary>
        public Commons.Models.Responses.BaseResponse Save(SimpleRequest<StaffContract> req)
        {
            return base.InvokeServiceMethod<BaseResponse>(req,() =>
            {
                return base.Channel.Save(req);
            });
        }

        /// <summary>
        /// Accepts a list, so several contracts can be sent in one call; an empty list is forwarded
        /// as is.
        /// </summary>
        public BaseResponse DeleteStaffContract(SimpleRequest<IList<Commons.Models.Tables.BaseTableModel>> req)
        {
            return base.InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return base.Channel.DeleteStaffContract(req);
            });
        }

        public StaffListResponse GetStaffs(SimpleRequest<int> req)
        {
            return base.InvokeServiceMethod<StaffListResponse>(req, () =>
            {
                return base.Channel.GetStaffs(req);
            });
        }

        public SimpleResponse<StaffContract> GetStaffContractById(SimpleRequest<int> req)
        {
            return base.InvokeServiceMethod<SimpleResponse<StaffContract>>(req, () =>
            {
                return base.Channel.GetStaffContractById(req);
            });
        }

        /// <summary>
        /// The result is an untyped DataTable, so its column names and types are set by the
        /// service.
        /// </summary>
        public SimpleResponse<DataTable> GetStaffContract(GetStaffContractRequest req)
        {
            return base.InvokeServiceMethod<SimpleResponse<DataTable>>(req, () =>
            {
                return base.Channel.GetStaffContract(req);
            });
        }
    }
}
