/*
 * Static builders for student push notices about top-ups, purchases, refunds and withdrawals. Each
 * method creates a new PushMessageTemp and stamps it with the current time from
 * DateUtility.SysDateTime, formatted as MM月dd日HH:mm. It then sets a fixed title and concatenates
 * the amounts into the content. No state is shared between calls, and the amounts are neither
 * rounded nor checked.
 */
using Obnorix.Commons.Utilities;
 namespace Obnorix.Models.Tables.Systems.SMSs.StudentTemplates
 {
	/// <summary>
    /// 消费时，通知学生的推送模板。
    /// </summary>
	public class ConsumePushTemplate
    {
        /// <summary>
        /// 获取充值消息模板
        /// </summary>
        /// <param name="topupAmount">充值额</param>
        /// <param name="balanceAmount">账户余额</param>
        /// <returns></returns>
        public static PushMessageTemp GetTopupTemplate(double topupAmount, double balanceAmount)
        {
            PushMessageTemp template = new PushMessageTemp();
            // The format gives a two-digit month and day followed by a 24-hour HH:mm time, with no
            // year.
            string currentDate = DateUtility.SysDateTime.ToString("MM月dd日HH:mm");
            template.Title = "充值消息";
            // The doubles use default string conversion. For example, topupAmount 100 and
            // balanceAmount 250.5 give "账户已充值：100元，余额：250.5元" under a culture that uses a dot as
            // the decimal separator.
            template.Content = "您好!" + currentDate + ",账户已充值：" + topupAmount + "元，余额：" + balanceAmount + "元";
            return template;
        }

        /// <summary>
        /// 获取周边课费支付消息模板
        /// </summary>
        /// <param name="payAmount">支付额</param>
        /// <param name="balanceAmount">账户余额</param>
        /// <returns></returns>
        public static PushMessageTemp GetPaymentTemplate(double payAmount, double balanceAmount)
        {
            PushMessageTemp template = new PushMessageTemp();
            // Each method reads the clock separately, so messages built back to back can carry
            // different minutes.
            string currentDate = DateUtility.SysDateTime.ToString("MM月dd日HH:mm");
            template.Title = "消费提醒";
            template.Content = "您好!" + currentDate + ",购买课程消费：" + payAmount + "元，余额：" + balanceAmount + "元";
            return template;
        }

        /// <summary>
        /// 获取周边充值和支付消息模板
        /// </summary>
        /// <param name="topupAmount">充值额</param>
        /// <param name="payAmount">支付额</param>
        /// <param name="balanceAmount">账户余额</param>
        /// <returns></returns>
        public static PushMessageTemp GetTopupAndPaymentTemplate(double topupAmount, double payAmount, double balanceAmount)
        {
            PushMessageTemp template = new PushMessageTemp();
            string currentDate = DateUtility.SysDateTime.ToString("MM月dd日HH:mm");
            // This uses the same title as GetPaymentTemplate, so only the content text
            // distinguishes the two notices.
            template.Title = "消费提醒";
            template.Content = "您好!" + currentDate + ",账户充值：" + topupAmount + "元,并购买课程消费：" + payAmount + "元，余额：" + balanceAmount + "元";
            return template;
        }

        /// <summary>
        /// 获取退费提醒的推送信息
        /// </summary>
        /// <param name="refundAmount">退款额</param>
        /// <param name="balanceAmount">账户余额</param>
        /// <returns></returns>
        public static PushMessageTemp GetRefundTemplate(double refundAmount, double balanceAmount)
        {
            PushMessageTemp template = new PushMessageTemp();
            string currentDate = DateUtility.SysDateTime.ToString("MM月dd日HH:mm");
            template.Title = "退费提示";
            // Here the refund amount is followed directly by "退至账户", so a refund of 80 reads
            // "课程金额：80退至账户".
            template.Content = "您好!" + currentDate + ",课程金额：" + refundAmount + "退至账户，余额：" + balanceAmount + "元";

            return template;
        }

        /// <summary>
        /// 取钱,通知学生的推送模板
        /// </summary>
        /// <param name="takeCashAmount">请求提钱的钱数</param>
        /// <param name="balanceAmount">剩余余额</param>
        /// <returns></returns>
        public static PushMessageTemp GetTakeCashTemplate(double takeCashAmount, double balanceAmount)
        {
            PushMessageTemp template = new PushMessageTemp();
            string currentDate = DateUtility.SysDateTime.ToString("MM月dd日HH:mm");
            template.Title = "取现提醒";
            // Zero or negative amounts are printed as given, so an amount of -5 shows as "-5元".
            template.Content = "您好!" + currentDate + ",提取账户金额：" + takeCashAmount + "元，余额：" + balanceAmount + "元";
            return template;
        }
    }
}
