/*
 * Client-side proxy for the job log service that covers paged reads, saving and removal. Each
 * method wraps one remote call in InvokeServiceMethod, with a lambda that calls the typed Channel.
 * The constructor builds the endpoint from the configured base host plus a relative path.
 */
using System.Collections.Generic;
using Obnorix.ServiceClients;
using Obnorix.Services.Interfaces;
using Obnorix.Services.Interfaces.Systems;
using Obnorix.Models.Requests.Systems.Users;
using Obnorix.Models.Responses.Systems.Users;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Systems.Users;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Models.Tables;

namespace Obnorix.ServiceClients.Systems
{
    public class JobLogServiceClient : ServiceClientBase<IJobLogService>, IJobLogService, IBaseService
    {
        private const string relativeAddress = "/Systems/JobLogService.svc";
        public JobLogServiceClient()
        {
            this.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// 根据页面大小和页码获取(限权）
        /// </summary>
        public JobLogHomeResponse GetByPage(JobLogHomeRequest req)
        {
            // Paging input and the paged result travel in the dedicated JobLogHomeRequest and
            // JobLogHomeResponse types.
            return this.InvokeServiceMethod<JobLogHomeResponse>(req, () =>
               {
                   return this.Channel.GetByPage(req);
               });
        }


        /// <summary>
        /// 保存(限权)
        /// </summary>
        public SimpleResponse<BaseTableModel> Save(SimpleRequest<JobLog> req)
        {
            return this.InvokeServiceMethod<SimpleResponse<BaseTableModel>>(req, () =>
            {
                return this.Channel.Save(req);
            });
        }
        
        /// <summary>
        /// 根据编号列表删除(限权)
        /// </summary>
        public SimpleRemoveResponse Remove(SimpleRequest<IList<BaseTableModel>> req)
        {
            return this.InvokeServiceMethod<SimpleRemoveResponse>(req, () =>
            {
                // Remove is reached through an explicit IBaseService cast of the channel. The cast
                // throws InvalidCastException if the channel does not implement that interface.
                return ((IBaseService)this.Channel).Remove(req);
            });
        }
    }
}
