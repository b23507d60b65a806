namespace Obnorix.Commons.Consts
{
    /// <summary>
    /// 提成方式常量
    /// </summary>
    public class PremiumConst
    {
        /// <summary>
        /// 按课程市场价百分比
        /// </summary>
        public const int OPTION_PERCENTAGE_OF_MARKET_PRICE = 1;
        /// <summary>
        /// 按课程支付价百分比
        /// </summary>
        public const int OPTION_PERCENTAGE_OF_PAY_PRICE = 2;
        /// <summary>
        /// 按课程固定金额
        /// </summary>
        public const int OPTION_FIX_FOR_COURSE = 3;
        /// <summary>
        /// 按上课人数计算
        /// </summary>
        public const int OPTION_CALCULATE_BY_STU_COUNT = 4;
        /// <summary>
        /// 按金额自定义
        /// </summary>
        public const int OPTION_CUSTOM = 5;
        /// <summary>
        /// 按课程元素
        /// </summary>
        public const int OPTION_COURSE_ELEMENTS = 6;
        
    }
}
