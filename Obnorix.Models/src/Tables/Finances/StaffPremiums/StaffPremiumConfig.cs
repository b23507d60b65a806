namespace Obnorix.Models.Tables.Finances.StaffPremiums
{
    /// <summary>
    /// 课酬配置表实体
    /// </summary>
    public class StaffPremiumConfig
    {
        /// <summary>
        /// 类型（市场价格内含教材费00）
        /// </summary>
        public const string TYPE_MARKET_UMCONTAIN_MATERIAL = "00";
        /// <summary>
        /// 类型（市场价格外含教材费01）
        /// </summary>
        public const string TYPE_MARKET_CONTAIN_MATERIAL = "01";
        /// <summary>
        /// 类型（成交价格内含教材费10）
        /// </summary>
        public const string TYPE_DISCOUNT_UMCONTAIN_MATERIAL = "10";
        /// <summary>
        /// 类型（成交价格外含教材费11）
        /// </summary>
        public const string TYPE_DISCOUNT_CONTAIN_MATERIAL = "11";

        #region 10位数字
        /// <summary>
        /// 11 学员报名日期
        /// </summary>
        public static int TYPEID_STU_RECRUIT_DATE = 11;
        /// <summary>
        /// 12 学员上课时间
        /// </summary>
        public static int TYPEID_STU_LESSON_DATE = 12;
        /// <summary>
        /// 21 订单日期
        /// </summary>
        public static int TYPEID_ORDER_DATE = 21;
        /// <summary>
        /// 22 订单付款时间
        /// </summary>
        public static int TYPEID_ORDER_PAY_DATE = 22;
        /// <summary>
        /// 31 充值日期
        /// </summary>
        public static int TYPEID_TOPUP_DATE = 31;
        #endregion

        #region 100位数字
        //支付价格(成交价)
        public static int TYPE_PAYMENT_PRICE = 0;
        //市场价格
        public static int TYPE_MARKET_PRICE = 1;
        #endregion
    }
}
