/*
 * Client-side proxy for the trial-lesson management service. Each method hands its request to the
 * base class's InvokeServiceMethod together with a lambda that calls the operation of the same
 * name on the typed Channel. The constructor sets the endpoint address, so it is in place before
 * any of these calls.
 */
using Obnorix.ServiceClients;
using Obnorix.Services.Interfaces.Courses;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Courses.TrialManages;

namespace Obnorix.ServiceClients.Courses
{
    /// <summary>
    /// 试听管理服务客户端
    /// </summary>
    public class TrialManageServiceClient : ServiceClientBase<ITrialManageService>, ITrialManageService
    {
        private const string relativeAddress = "/Courses/TrialManageService.svc";
        public TrialManageServiceClient()
        {
            // No separator is inserted, so a base host H yields H +
            // "/Courses/TrialManageService.svc" and the relative path supplies the leading slash.
            this.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }

        /// <summary>
        /// 分页获取试听反馈列表
        /// </summary>
        public PaginateDataTableResponse GetTrialFeedBackListByPage(TrialFeedBackRequest req)
        {
            return this.InvokeServiceMethod<PaginateDataTableResponse>(req, () =>
            {
                return this.Channel.GetTrialFeedBackListByPage(req);
            });
        }

        /// <summary>
        /// 更新试听反馈资料
        /// </summary>
        public BaseResponse UpdateTrialFeedBack(TrialFeedBackUpdateRequest req)
        {
            return this.InvokeServiceMethod<BaseResponse>(req, () =>
            {
                return this.Channel.UpdateTrialFeedBack(req);
            });
        }


        /// <summary>
        /// 分页获取试听记录列表
        /// </summary>
        public PaginateDataTableResponse GetTrialRecordListByPage(TrialRecordRequest req)
        {
            return this.InvokeServiceMethod<PaginateDataTableResponse>(req, () =>
            {
                return this.Channel.GetTrialRecordListByPage(req);
            });
        }
    }
}
