namespace Obnorix.Commons.Consts
{
    /// <summary>
    /// 分页组件常量
    /// </summary>
    public class PaginationConst
    {
        /// <summary>
        /// 每页行数5行
        /// </summary>
        public static readonly int PAGE_COUNT_5 = 5;
        /// <summary>
        /// 每页行数12行
        /// </summary>
        public static readonly int PAGE_COUNT_12 = 12;
        /// <summary>
        /// 每页行数10行
        /// </summary>
        public static readonly int PAGE_COUNT_10 = 10;
        /// <summary>
        /// 每页行数30行
        /// </summary>
        public static readonly int PAGE_COUNT_30 = 30;
        /// <summary>
        /// 每页行数50行
        /// </summary>
        public static readonly int PAGE_COUNT_50 = 50;

        /// <summary>
        /// 每页行数100行
        /// </summary>
        public static readonly int PAGE_COUNT_100 = 100;

        
    }
}
