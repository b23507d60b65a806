/*
 * Declares the WCF contract for staff contracts: paged and per-staff listings, loading a single
 * record, save, update, batch delete and a staff list for picking. Requests are mostly
 * SimpleRequest wrappers around an int or a StaffContract. Replies are typed responses or
 * DataTables whose columns the contract does not fix.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Finances.StaffContracts;
using Obnorix.Models.Responses.Finances.StaffContracts;
using Obnorix.Models.Tables.Finances.StaffContracts;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of StaffContractServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IStaffContractService
    {
        [OperationContract]
        StaffContractResponse GetByPage(StaffContractHomeRequest req);

        [OperationContract]
        SimpleResponse<DataTable> GetListByStaffId(SimpleRequest<int> req);

        /// <summary>
        /// Update and Save take the same SimpleRequest&lt;StaffContract&gt;. Update answers with a
        /// DateTime, while Save returns only a BaseResponse.
        /// </summary>
        [OperationContract]
        SimpleResponse<DateTime> Update(SimpleRequest<StaffContract> req);

        [OperationContract]
        Commons.Models.Responses.BaseResponse Save(SimpleRequest<StaffContract> req);

        /// <summary>
        /// Deletes several contracts in one call, identified by a list of BaseTableModel entries.
        /// </summary>
        [OperationContract]
        BaseResponse DeleteStaffContract(SimpleRequest<IList<Commons.Models.Tables.BaseTableModel>> req);

        [OperationContract]
        StaffListResponse GetStaffs(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<StaffContract> GetStaffContractById(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<DataTable> GetStaffContract(GetStaffContractRequest req);
    }
}
