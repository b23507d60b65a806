/*
 * Defines the WCF request-reply contract a client uses to list, save, update and remove cash flow
 * type records. Each call sends one SimpleRequest wrapper and waits for its typed response, or for
 * a fault or timeout raised by the channel.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Tables.Finances.StudentFinances;

namespace Obnorix.Services.Interfaces.Finances
{
    /// <summary>
    /// Service contract of CashFlowTypeServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ICashFlowTypeService
    {
        /// <summary>
        /// Returns the whole CashFlowType list for the int carried in the request.
        /// </summary>
        [OperationContract]
        SimpleResponse<IList<CashFlowType>> GetCashFlowTypeList(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<IList<ComboBoxEntry>> GetComboBoxCashFlowList(SimpleRequest<int> req);

        [OperationContract]
        SimpleResponse<DateTime> UpdateCashFlowType(SimpleRequest<CashFlowType> req);

        /// <summary>
        /// Save and UpdateCashFlowType take the same CashFlowType payload but reply differently:
        /// save returns a BaseTableModel, update only a DateTime.
        /// </summary>
        [OperationContract]
        SimpleResponse<BaseTableModel> SaveCashFlowType(SimpleRequest<CashFlowType> req);

        [OperationContract]
        SimpleRemoveResponse RemoveCashFlowType(SimpleRequest<BaseTableModel> req);
    }
}
