/*
 * Holds Chinese message strings as static fields.
 */
namespace Obnorix.FrontBase.Langs.zh_CN
{
    public class AttendMachineLan
    {
        public AttendMachineLan()
        {
        }

        public static readonly string PLEASE_STARTUP_FIRST = "请先启动考勤机";
        public static readonly string HAS_STARTUP = "考勤机已启动";
        /// <summary>
        /// String.Format puts the card number in place of {0}.
        /// </summary>
        public static readonly string CARD_NUM_EXIST = "卡号{0}已经存在";

    }
}
