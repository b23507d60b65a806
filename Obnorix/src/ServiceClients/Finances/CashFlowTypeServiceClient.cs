/*
 * Client-side proxy for cash-flow type operations. Each method passes its request, a delegate
 * calling the same-named ICashFlowTypeService method on Channel, and the literal 1 to
 * InvokeServiceMethod. The constructor fixes the remote address as the configured base host plus
 * the finance relative path.
 */
using System;
using System.Collections.Generic;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Finances.StudentFinances;
using Obnorix.Services.Interfaces.Finances;
using Obnorix.Commons.Models.Tables;
using Obnorix.Commons.Models;

namespace Obnorix.ServiceClients.Finances
{
    public class CashFlowTypeServiceClient : ServiceClientBase<ICashFlowTypeService>, ICashFlowTypeService
    {
        private const string relativeAddress = "/Finances/CashFlowTypeService.svc";

        public CashFlowTypeServiceClient()
            :base()
        {
            // Assigned after base() runs, so it overrides any address the base set; host H gives
            // H/Finances/CashFlowTypeService.svc.
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        /// <summary>
        /// Takes a SimpleRequest&lt;int&gt; like the combo call below; this one returns full
        /// CashFlowType objects, the other only combo entries.
        /// </summary>
        public SimpleResponse<IList<CashFlowType>> GetCashFlowTypeList(SimpleRequest<int> req)
        {
            return InvokeServiceMethod<SimpleResponse<IList<CashFlowType>>>(req, delegate
            {
                return Channel.GetCashFlowTypeList(req);
            }, 1);
        }

        public SimpleResponse<IList<ComboBoxEntry>> GetComboBoxCashFlowList(SimpleRequest<int> req)
        {
            return InvokeServiceMethod<SimpleResponse<IList<ComboBoxEntry>>>(req, delegate
            {
                return Channel.GetComboBoxCashFlowList(req);
            }, 1);
        }

        /// <summary>
        /// The update returns a DateTime inside the response rather than the updated record.
        /// </summary>
        public SimpleResponse<DateTime> UpdateCashFlowType(SimpleRequest<CashFlowType> req)
        {
            return InvokeServiceMethod<SimpleResponse<DateTime>>(req, delegate
            {
                return Channel.UpdateCashFlowType(req);
            }, 1);
        }

        public SimpleResponse<BaseTableModel> SaveCashFlowType(SimpleRequest<CashFlowType> req)
        {
            return InvokeServiceMethod<SimpleResponse<BaseTableModel>>(req, delegate
            {
                return Channel.SaveCashFlowType(req);
            }, 1);
        }

        /// <summary>
        /// Removal takes a BaseTableModel rather than a CashFlowType and returns a
        /// SimpleRemoveResponse.
        /// </summary>
        public SimpleRemoveResponse RemoveCashFlowType(SimpleRequest<BaseTableModel> req)
        {
            return InvokeServiceMethod<SimpleRemoveResponse>(req, delegate
            {
                return Channel.RemoveCashFlowType(req);
            }, 1);
        }
    }
}
