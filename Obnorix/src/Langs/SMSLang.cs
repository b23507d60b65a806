/*
 * Holds the fixed Chinese message texts for SMS sending. They cover field validation, duplicate
 * and invalid recipients, send-time and balance limits, account and push failures, and labels for
 * delivery-check status. Some entries contain {0} or {1} placeholders and are meant to be filled
 * with string.Format before display.
 */
namespace Obnorix.Langs
{
    /// <summary>
    /// 短信提示语言
    /// </summary>
    public class SMSLang
    {
        /// <summary>
        /// The four entries starting here are the empty-field messages for recipient, title,
        /// content and signature.
        /// </summary>
        public static readonly string TIP_RECEIVER_NOT_NULL = "收件人不能为空";
        public static readonly string TIP_TITLE_NOT_NULL = "信息标题不能为空";
        public static readonly string TIP_CONTENT_NOT_NULL = "发送内容不能为空";
        public static readonly string TIP_SIGN_NOT_NULL = "署名不能为空";
        /// <summary>
        /// Used when a single recipient being added is already in the list, in contrast to the
        /// count-based DUPLICATED_RECEIVER_COUNT.
        /// </summary>
        public static readonly string TIP_DUPLICATED_RECEIVER = "收件人已存在于列表中，不需要重复添加";
        /// <summary>
        /// 非法的推送发送时间（只能在开放时间内发送）
        /// </summary>
        public static readonly string SEND_OPEN_TIME_LIMIT = "只能在开放时间内发送短信";

        /// <summary>
        /// 推送余额不足
        /// </summary>
        public static readonly string BALANCE_NOT_ENOUGH = "账户余额不足，请先充值";

        /// <summary>
        /// 命中违禁词
        /// </summary>
        public static readonly string INVALID_WORD = "含有敏感/广告词汇（运营商审核限制）: {0}";

        /// <summary>
        /// 无法获取到短信账号
        /// </summary>
        public static readonly string FAIL_GET_ACCOUNT_INFO = "无法获取到短信账号信息";

        /// <summary>
        /// 发送失败等待推送
        /// </summary>
        public static readonly string FAIL_PUSH_RESEND = "当前推送信息发送失败，系统将自动保存，请稍后进入推送失败列表点击重发";

        /// <summary>
        /// The \n\n makes a blank line between the rule and the instruction that points to where
        /// the campus SMS signature is set.
        /// </summary>
        public static readonly string TIP_EMPTY_SIGN_SETTING = "所有发送的短信都必须包含署名\n\n请先到系统设置->校区设置菜单中设置当前校区的短信署名";

        /// <summary>
        /// 购买短信 暂未开通
        /// </summary>
        public static readonly string BUY = "网上支付通道暂未开通\n\n如需购买，请直接联系在线客服购买...";

        /// <summary>
        /// 已测试送达状态
        /// </summary>
        public static readonly string RECEIVE_HAS_CONFIRM = "已测试送达";

        /// <summary>
        /// 忽略送达验证状态
        /// </summary>
        public static readonly string RECEIVE_IGNORE_CONFIRM = "忽略送达验证";

        /// <summary>
        /// 预先同意送达验证
        /// </summary>
        public static readonly string RECEIVE_BEF_CONFIRM = "【同意】预先测试是否正常送达";

        /// <summary>
        /// Shown after a successful send. It asks the user to close the window.
        /// </summary>
        public static readonly string HAS_SEND = "短信已发送成功，请关闭窗口";
        /// <summary>
        /// dailog 选中的送达人中 有重复送达人提示
        /// {0} 数量
        /// </summary>
        public static readonly string DUPLICATED_RECEIVER_COUNT = "选中的收件人中，有{0}人已经存在于短信发送页面。";
        /// <summary>
        /// 手机号不正确
        /// {0} 人数量 {1}手机号列表
        /// </summary>
        public static readonly string INVALID_MOBILE = "有{0}人的手机号不正确，是否先修改后再发送？他们是：\n\n{1} ...";

    }
}
