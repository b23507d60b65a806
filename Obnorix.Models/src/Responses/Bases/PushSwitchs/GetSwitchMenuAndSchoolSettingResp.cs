/*
 * Combines three results into one reply: a school's settings, the push-switch response and the
 * SMS-switch response. Each is held whole as its own object rather than flattened.
 */
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Tables.Systems.BaseSettings;

namespace Obnorix.Models.Responses.Bases.PushSwitchs
{
    /// <summary>
    /// 获取学校设置信息，和 学校推送，短信开关信息的响应
    /// </summary>
    public class GetSwitchMenuAndSchoolSettingResp : BaseResponse
    {
        private SchoolSettings _schoolSettings;
        /// <summary>
        /// The two nested replies are assigned separately and start null, so a reader checks each
        /// one before use.
        /// </summary>
        private GetPushSwitchAndSchoolSettingResp _pushSwitchAndSettingResp;
        private GetSMSSwitchAndSchoolSettingResp _smsSwitchAndSettingResp;

        public SchoolSettings SchoolSettings
        {
            get { return _schoolSettings; }
            set { _schoolSettings = value; }
        }
        public GetPushSwitchAndSchoolSettingResp PushSwitchAndSettingResp
        {
            get { return _pushSwitchAndSettingResp; }
            set { _pushSwitchAndSettingResp = value; }
        }
        public GetSMSSwitchAndSchoolSettingResp SMSSwitchAndSettingResp
        {
            get { return _smsSwitchAndSettingResp; }
            set { _smsSwitchAndSettingResp = value; }
        }
    }
}
