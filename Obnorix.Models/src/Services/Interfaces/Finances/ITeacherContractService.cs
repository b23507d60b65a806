/*
 * Declares the WCF contract for teacher contracts: paged listing, update, save, batch delete, a
 * contract query and a file-view table returned as DataTables, and the edit information for a
 * teacher. Update has its own request and response types. Save sends a bare
 * SimpleRequest<TeacherContract> and gets only a BaseResponse.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Finances.TeacherContracts;
using Obnorix.Models.Responses.Finances.TeacherContracts;
using Obnorix.Models.Tables.Finances.TeacherContracts;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of TeacherContractServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ITeacherContractService
    {
        [OperationContract]
        TeacherContractResponse GetByPage(TeacherContractHomeRequest req);

        [OperationContract]
        TeacherContractUpdateResp Update(TeacherContractUpdateReq req);

        [OperationContract]
        BaseResponse Save(SimpleRequest<TeacherContract> req);

        /// <summary>
        /// Deletes several contracts in one call, from a list of BaseTableModel entries.
        /// </summary>
        [OperationContract]
        BaseResponse DeleteTeacherContract(SimpleRequest<IList<BaseTableModel>> req);

        [OperationContract]
        Commons.Models.Responses.SimpleResponse<DataTable> GetTeacherContract(GetTeacherContractRequest req);

        [OperationContract]
        TeacherContractEditInfoResp GetContractEditInfosByTeacher(TeacherContractEditInfoReq req);

        /// <summary>
        /// Both DataTable results carry their schema on the wire. DataTable serialization fails
        /// unless the server gives the table a name.
        /// </summary>
        [OperationContract]
        Commons.Models.Responses.SimpleResponse<DataTable> GetTeacherContractTableForFileView(Commons.Models.Requests.SimpleRequest<int> req);
    }
}
