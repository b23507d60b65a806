/*
 * Builds the SMS text for a card sign-in or sign-out: a greeting, the date, the time, the school
 * and the signature inside 【】 brackets.
 */
using System;

namespace Obnorix.Models.Tables.Systems.SMSs.StudentTemplates
{
    /// <summary>
    /// 考勤响应短信模板
    /// </summary>
    public class AttendanceSMSTemplate
    {

        /// <summary>
        /// attendDate is formatted with MM and dd, so month 3 day 5 gives 03月05日. The two methods
        /// differ only in the action word, 签到 versus 签退.
        /// </summary>
        public static string GetSignInSMSContent(DateTime attendDate, String attendTime, String schoolName, String smsSign)
        {
            return "您好!" + attendDate.ToString("MM月dd日") + "，" + attendTime + "，" + schoolName + "校区打卡签到【" + smsSign + "】";
        }

        public static string GetSignOutSMSContent(DateTime attendDate, String attendTime, String schoolName, String smsSign)
        {
            return "您好!" + attendDate.ToString("MM月dd日") + "，" + attendTime + "，" + schoolName + "校区打卡签退【" + smsSign + "】";
        }
    }
}
