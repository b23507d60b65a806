/*
 * Declares the WCF operations for push and SMS switches. There are three reads, each keyed by a
 * single int and returning switch menus with school settings. There are also three batch saves:
 * for push switches, for SMS switches, or for both at once.
 */
using System.ServiceModel;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Requests.Bases.PushSwitchs;
using Obnorix.Models.Responses.Bases.PushSwitchs;

namespace Obnorix.Services.Interfaces.Bases
{
    /// <summary>
    /// Service contract of PushSwitchServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface IPushSwitchService
    {
        [OperationContract]
        GetSwitchMenuAndSchoolSettingResp GetSwitchMenuAndSchoolSetting(SimpleRequest<int> req);

        [OperationContract]
        GetPushSwitchAndSchoolSettingResp GetPushSwitchMenuAndSchoolSetting(SimpleRequest<int> req);

        [OperationContract]
        GetSMSSwitchAndSchoolSettingResp GetSMSSwitchMenuAndSchoolSetting(SimpleRequest<int> req);

        [OperationContract]
        BaseResponse BatchSaveSchoolPushSwitch(SaveSchoolPushSwitchRequest req);

        [OperationContract]
        BaseResponse BatchSaveSchoolSMSSwitch(SaveSchoolSMSSwitchRequest req);

        /// <summary>
        /// Covers both kinds of switch in one request, separate from the two single-kind saves
        /// above.
        /// </summary>
        [OperationContract]
        BaseResponse BatchSaveSchoolPushAndSMSSwitch(SaveSchoolPushAndSMSSwitchReq req);
    }
}
