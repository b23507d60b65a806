namespace Obnorix.Validations
{
    /// <summary>
    /// Pattern strings for .NET Regex. Only NAME_VAL, ALL_PHONE_NUM_WITHOUT_SPLIT and MOBILE_PHONE
    /// carry ^ and $; the others match anywhere in the input, so a caller wanting a whole-string
    /// check must anchor them itself, for example "^(?:" + CARD_NUM + ")$". Otherwise "12345678901"
    /// passes CARD_NUM and "ab-5" passes INTEGER. NAME_VAL ends in *, so an empty string passes it.
    /// The alternations in the phone patterns are tried left to right, and an unanchored match
    /// stops at the first branch that fits.
    /// </summary>
    public class RegexExpression
    {
        /// <summary>
        /// 名称验证
        /// </summary>
        public const string NAME_VAL = "^[a-zA-Z0-9_\\u4e00-\\u9fa5]*$";
        /// <summary>
        /// 非空
        /// </summary>
        public const string NO_EMPTY = ".+";
        /// <summary>
        /// 简单账号（只能英文加数字）
        /// </summary>
        public const string SIMPLE_ACCOUNT = "[a-zA-Z0-9_]{5,20}";
        /// <summary>
        /// 全部手机号码不包含分割符号
        /// </summary>
        public const string ALL_PHONE_NUM_WITHOUT_SPLIT = "^[1-9]\\d{4,16}$";
        /// <summary>
        /// 中国电话号码带区号-只包含座机
        /// </summary>
        public const string CHINA_TELPHONE_WITH_AREACODE = "[0][1-2]\\d{1}-\\d{6,11}|[0][3-9]\\d{2}-\\d{6,11}";
        /// <summary>
        /// 中国电话带区号或手机
        /// </summary>
        public const string TELPHONE_AND_MOBILE = "[0][1-2]\\d{1}-\\d{6,11}|[0][3-9]\\d{2}-\\d{6,11}|[1][0-2]\\d+|[2-9]\\d{5,11}|[1][3-9]\\d{5,11}";
        /// <summary>
        /// 完整的手机，固话，国际电话
        /// </summary>
        public const string FULL_PHONE_NUM = "[0][1-2]\\d{1}-\\d{6,11}|[0][3-9]\\d{2}-\\d{6,11}|[0][0][1-9]{1,3}-\\d{5,11}|[1][0-2]\\d+|[2-9]\\d{5,11}|[1][3-9]\\d{5,11}";
        /// <summary>
        /// 手机号码
        /// </summary>
        public const string MOBILE_PHONE = "^[1]\\d{10}$";
        /// <summary>
        /// 整数（带负数）
        /// </summary>
        public const string INTEGER = "[-]{0,1}\\d+";
        /// <summary>
        /// 卡号（10位数字）
        /// </summary>
        public const string CARD_NUM = "\\d{10}";
        /// <summary>
        /// 正整数验证
        /// </summary>
        public const string POSITIVE_INTEGER = "([1-9]\\d{0,}|0)";
        /// <summary>
        /// 正浮点验证
        /// </summary>
        public const string POSITIVE_FLOAT = "(([0-9]+\\.[0-9]*[1-9][0-9]*)|([0-9]*[1-9][0-9]*\\.[0-9]+)|([0-9][1-9]*[0-9]*))";
        /// <summary>
        /// 电子邮件
        /// </summary>
        public const string EMAIL = "\\w+([-+.]\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
        /// <summary>
        /// 非零正数
        /// </summary>
        public const string DIGITAL_NOT_ZERO = "(?:0\\.\\d+|(?!0)\\d+(?:\\.\\d+)?)";
        /// <summary>
        /// 日期使用"-"分割
        /// </summary>
        public const string DATE = "([123][0-9])?[0-9][0-9]-(0?[1-9]|1[012])-([012]?[1-9]|[123]0|31)";

    }
}
