/*
 * Client proxy for the push and SMS switch service, reached at the configured base host plus a
 * relative path. Three getters take an integer request and return the switch menus together with
 * the school's settings. Three batch methods save push switches, SMS switches, or both in one
 * request. Every call goes through InvokeServiceMethod with a delegate that invokes the same-named
 * operation on Channel.
 */
using Obnorix.Services.Interfaces.Bases;
using Obnorix.Models.Responses.Bases.PushSwitchs;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Bases.PushSwitchs;

namespace Obnorix.ServiceClients.Bases
{
    /// <summary>
    /// 维护推送开关客户端
    /// </summary>
    public class PushSwitchServiceClient : ServiceClientBase<IPushSwitchService>, IPushSwitchService
    {
        private const string relativeAddress = "/Bases/PushSwitchService.svc";
        public PushSwitchServiceClient()
        {
            remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        /// <summary>
        /// 获取:信鸽推送开关实体和校级推送开关实体
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public GetSwitchMenuAndSchoolSettingResp GetSwitchMenuAndSchoolSetting(SimpleRequest<int> req)
        {
            // Uses the same integer request shape as the two getters below; only the response type
            // and the remote operation differ.
            return InvokeServiceMethod(req, () => Channel.GetSwitchMenuAndSchoolSetting(req));
        }
        /// <summary>
        /// 获取:推送开关
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public GetPushSwitchAndSchoolSettingResp GetPushSwitchMenuAndSchoolSetting(SimpleRequest<int> req)
        {
            return InvokeServiceMethod(req, () => Channel.GetPushSwitchMenuAndSchoolSetting(req));
        }
        /// <summary>
        /// 获取:短信开关
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public GetSMSSwitchAndSchoolSettingResp GetSMSSwitchMenuAndSchoolSetting(SimpleRequest<int> req)
        {
            return InvokeServiceMethod(req, () => Channel.GetSMSSwitchMenuAndSchoolSetting(req));
        }

        /// <summary>
        /// Push and SMS switches each have their own save request type, and
        /// BatchSaveSchoolPushAndSMSSwitch below sends both kinds together in a combined request.
        /// </summary>
        public BaseResponse BatchSaveSchoolPushSwitch(SaveSchoolPushSwitchRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.BatchSaveSchoolPushSwitch(req));
        }

        public BaseResponse BatchSaveSchoolSMSSwitch(SaveSchoolSMSSwitchRequest req)
        {
            return InvokeServiceMethod(req, () => Channel.BatchSaveSchoolSMSSwitch(req));
        }

        public BaseResponse BatchSaveSchoolPushAndSMSSwitch(SaveSchoolPushAndSMSSwitchReq req)
        {
            return InvokeServiceMethod(req, () => Channel.BatchSaveSchoolPushAndSMSSwitch(req));
        }
    }
}
