using Obnorix.Commons.Configs;

namespace Obnorix.Langs
{
    /// <summary>
    /// 考勤语言包
    /// </summary>
    public class AttendanceLang
    {

        /// <summary>
        /// 请先启动刷卡签到功能
        /// </summary>
        public readonly static string PLEASE_OPEN_HID_CARD_SIGNIN = "请先启动刷卡签到功能";

        /// <summary>
        /// 暂时不需要刷卡签到/签退
        /// </summary>
        public readonly static string NO_NEED_SIGN = "暂时不需要刷卡签到/签退";

        /// <summary>
        /// 卡片尚未绑定学员
        /// </summary>
        public readonly static string CARD_NOT_BINDING = "卡片尚未绑定学员";

        /// <summary>
        /// 未到课堂签到的开放时间
        /// </summary>
        public readonly static string NOT_YET_OPEN_ATTENDANCE = "未到课堂签到的开放时间，刷卡考勤最大提前"+(ObnorixCommonConfig.SIGNIN_EARLIEST_IN_ADVANCE/60)+"分钟";
    }
}
