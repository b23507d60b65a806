/*
 * Client proxy for teacher contract calls. It covers paged listing, update, saving a single
 * contract, deleting a list of table models, and two lookups that return a DataTable. Every method
 * forwards its request through InvokeServiceMethod with a delegate that calls the same operation
 * on Channel, whose endpoint is the configured base host plus the relative path.
 */
using System.Collections.Generic;
using Obnorix.Services.Interfaces.Finances;
using Obnorix.Models.Requests.Finances.TeacherContracts;
using Obnorix.Models.Responses.Finances.TeacherContracts;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.TeacherContracts;
using Obnorix.Commons.Models.Tables;
using System.Data;

namespace Obnorix.ServiceClients.Finances
{
    public class TeacherContractServiceClient : ServiceClientBase<ITeacherContractService>, ITeacherContractService
    {
        private const string relativeAddress = "/Finances/TeacherContractService.svc";

        public TeacherContractServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public TeacherContractResponse GetByPage(TeacherContractHomeRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.GetByPage(req));
        }

        public TeacherContractUpdateResp Update(TeacherContractUpdateReq req)
        {
            return InvokeServiceMethod(req, () => Channel.Update(req));
        }

        public BaseResponse Save(SimpleRequest<TeacherContract> req)
        {
            return InvokeServiceMethod(req, () => Channel.Save(req));
        }

        /// <summary>
        /// The records to delete are passed as a list of BaseTableModel wrapped in a SimpleRequest.
        /// </summary>
        public BaseResponse DeleteTeacherContract(SimpleRequest<IList<BaseTableModel>> req)
        {
            return InvokeServiceMethod(req, () => Channel.DeleteTeacherContract(req));
        }

        /// <summary>
        /// Returns the contract data as a DataTable wrapped in a SimpleResponse rather than as a
        /// typed response.
        /// </summary>
        public Commons.Models.Responses.SimpleResponse<DataTable> GetTeacherContract(GetTeacherContractRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.GetTeacherContract(req));
        }

        public TeacherContractEditInfoResp GetContractEditInfosByTeacher(TeacherContractEditInfoReq req)
        {
            return InvokeServiceMethod(req, () => Channel.GetContractEditInfosByTeacher(req));
        }

        /// <summary>
        /// Takes a plain integer request and also returns a DataTable, here for the file view.
        /// </summary>
        public Commons.Models.Responses.SimpleResponse<DataTable> GetTeacherContractTableForFileView(Commons.Models.Requests.SimpleRequest<int> req)
        {
            return InvokeServiceMethod(req, () => Channel.GetTeacherContractTableForFileView(req));
        }
    }
}
