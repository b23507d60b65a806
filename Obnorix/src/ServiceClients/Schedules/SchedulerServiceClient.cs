/*
 * Routes scheduler operations to the remote scheduler service. Each method wraps the same-named
 * Channel operation in a lambda and hands it to the base class's InvokeServiceMethod, along with
 * the request and the constant 1, and returns its result. The constructor builds remoteAddr from
 * the configured host plus this service's path, so the address is set before any call is made.
 * Listing, lookup, adding, changing, reordering, state changes and removal all follow this one
 * path.
 */
using System;
using System.Collections.Generic;

using Obnorix.ServiceClients;

using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;

using Obnorix.Models.Tables.Schedules;
using Obnorix.Models.Tables.Systems.Menus;

using Obnorix.Services.Interfaces;
using Obnorix.Services.Interfaces.Schedules;
using Obnorix.Models.Requests.Schedules;
using Obnorix.Commons.Models.Tables;
using Obnorix.Models.Responses.Systems.Roles;

namespace Obnorix.ServiceClients.Schedules
{
    /// <summary>
    /// Implements the interface it also passes to the base, so it can stand wherever the scheduler
    /// service interface is expected.
    /// </summary>
    public class SchedulerServiceClient : ServiceClientBase<ISchedulerService>, ISchedulerService
    {
        /// <summary>
        /// Appended after the base host. Its leading slash means a host ending in a slash would
        /// give a double slash.
        /// </summary>
        private const string relativeAddress = "/Schedules/SchedulerService.svc";

        public SchedulerServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        public Obnorix.Commons.Models.Responses.SimpleResponse<System.Collections.Generic.IList<Obnorix.Models.Tables.Schedules.Scheduler>> GetScedulerList(Obnorix.Models.Requests.Schedules.SchedulerHomeRequest req)
        {
            return this.InvokeServiceMethod<SimpleResponse<IList<Scheduler>>>(req, () =>
            {
                return this.Channel.GetScedulerList(req);
            }, 1);
        }

        public Obnorix.Commons.Models.Responses.SimpleRemoveResponse Remove(Obnorix.Commons.Models.Requests.SimpleRequest<System.Collections.Generic.IList<Obnorix.Commons.Models.Tables.BaseTableModel>> req)
        {
            return this.InvokeServiceMethod<SimpleRemoveResponse>(req, () =>
            {
                return this.Channel.Remove(req);
            }, 1);
        }

        /// <summary>
        /// Save takes a dedicated SchedulerAddReq, while Update takes a SimpleRequest wrapping a
        /// Scheduler, so adding and changing need different request shapes.
        /// </summary>
        public Obnorix.Commons.Models.Responses.SimpleResponse<BaseTableModel> Save(SchedulerAddReq req)
        {
            return this.InvokeServiceMethod<Commons.Models.Responses.SimpleResponse<Commons.Models.Tables.BaseTableModel>>(req, () =>
            {
                return this.Channel.Save(req);
            }, 1);
        }

        public Obnorix.Commons.Models.Responses.SimpleResponse<System.DateTime> Update(Obnorix.Commons.Models.Requests.SimpleRequest<Obnorix.Models.Tables.Schedules.Scheduler> req)
        {
            return this.InvokeServiceMethod<Commons.Models.Responses.SimpleResponse<System.DateTime>>(req, () =>
            {
                return this.Channel.Update(req);
            }, 1);
        }

        /// <summary>
        /// UpdatePriority and Remove accept the same list-of-BaseTableModel request type. A request
        /// built for one can therefore be passed to the other without any compile error.
        /// </summary>
        public Obnorix.Commons.Models.Responses.BaseResponse UpdatePriority(Obnorix.Commons.Models.Requests.SimpleRequest<System.Collections.Generic.IList<Obnorix.Commons.Models.Tables.BaseTableModel>> req)
        {
            return this.InvokeServiceMethod<Commons.Models.Responses.BaseResponse>(req, () =>
            {
                return this.Channel.UpdatePriority(req);
            }, 1);
        }

        /// <summary>
        /// Takes SimpleScheduler items instead of full Scheduler records, and forwards the list as
        /// given.
        /// </summary>
        public Obnorix.Commons.Models.Responses.BaseResponse UpdateState(Obnorix.Commons.Models.Requests.SimpleRequest<System.Collections.Generic.IList<Obnorix.Models.Tables.Schedules.SimpleScheduler>> req)
        {
            return this.InvokeServiceMethod<Commons.Models.Responses.BaseResponse>(req, () =>
            {
                return this.Channel.UpdateState(req);
            }, 1);
        }

        //调用SchedulerService.GetScedulerListMainShow
        public Obnorix.Commons.Models.Responses.SimpleResponse<System.Collections.Generic.IList<MainSchedulerModel>> GetScedulerListMainShow(Obnorix.Commons.Models.Requests.SimpleRequest<int> req)
        {
            return this.InvokeServiceMethod<SimpleResponse<IList<MainSchedulerModel>>>(req, () =>
            {
                return this.Channel.GetScedulerListMainShow(req);
            }, 1);
        }

        /// <summary>
        /// Like GetScedulerListMainShow, this takes an int request. That method yields a list of
        /// MainSchedulerModel, while this one yields a single Scheduler.
        /// </summary>
        public Obnorix.Commons.Models.Responses.SimpleResponse<Obnorix.Models.Tables.Schedules.Scheduler> GetSchedulerById(Obnorix.Commons.Models.Requests.SimpleRequest<int> req)
        {
            return this.InvokeServiceMethod<SimpleResponse<Obnorix.Models.Tables.Schedules.Scheduler>>(req, () =>
            {
                return this.Channel.GetSchedulerById(req);
            }, 1);
        }
    }
}
