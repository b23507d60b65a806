/*
 * Declares the WCF contract for Scheduler records: listing them, reading one by id, saving,
 * updating, changing priority or state, and removing. Each [OperationContract] takes a single
 * request and returns a response from Obnorix.Commons.Models.Responses. The fully qualified names
 * resolve to the same types that the using directives import.
 */
using System.ServiceModel;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Requests.Schedules;
using Obnorix.Models.Tables.Schedules;

namespace Obnorix.Services.Interfaces.Schedules
{
    /// <summary>
    /// Service contract of SchedulerServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ISchedulerService
    {
        [OperationContract]
        Obnorix.Commons.Models.Responses.SimpleResponse<System.Collections.Generic.IList<Obnorix.Models.Tables.Schedules.Scheduler>> GetScedulerList(Obnorix.Models.Requests.Schedules.SchedulerHomeRequest req);

        /// <summary>
        /// Remove, UpdatePriority and UpdateState each take a whole list in one request, so a batch
        /// of rows goes over in a single call. Remove answers with SimpleRemoveResponse.
        /// </summary>
        [OperationContract]
        Obnorix.Commons.Models.Responses.SimpleRemoveResponse Remove(Obnorix.Commons.Models.Requests.SimpleRequest<System.Collections.Generic.IList<Obnorix.Commons.Models.Tables.BaseTableModel>> req);

        [OperationContract]
        Obnorix.Commons.Models.Responses.SimpleResponse<BaseTableModel> Save(SchedulerAddReq req);

        [OperationContract]
        Obnorix.Commons.Models.Responses.SimpleResponse<System.DateTime> Update(Obnorix.Commons.Models.Requests.SimpleRequest<Obnorix.Models.Tables.Schedules.Scheduler> req);

        [OperationContract]
        Obnorix.Commons.Models.Responses.BaseResponse UpdatePriority(Obnorix.Commons.Models.Requests.SimpleRequest<System.Collections.Generic.IList<Obnorix.Commons.Models.Tables.BaseTableModel>> req);

        [OperationContract]
        Obnorix.Commons.Models.Responses.BaseResponse UpdateState(Obnorix.Commons.Models.Requests.SimpleRequest<System.Collections.Generic.IList<Obnorix.Models.Tables.Schedules.SimpleScheduler>> req);

        /// <summary>
        /// This call takes a plain int and returns MainSchedulerModel items. GetScedulerList
        /// instead takes a SchedulerHomeRequest and returns Scheduler rows.
        /// </summary>
        [OperationContract]
        Obnorix.Commons.Models.Responses.SimpleResponse<System.Collections.Generic.IList<MainSchedulerModel>> GetScedulerListMainShow(Obnorix.Commons.Models.Requests.SimpleRequest<int> req);

        [OperationContract]
        Obnorix.Commons.Models.Responses.SimpleResponse<Obnorix.Models.Tables.Schedules.Scheduler> GetSchedulerById(Obnorix.Commons.Models.Requests.SimpleRequest<int> req);
    }
}
