namespace Obnorix.Models.Tables.Systems.Customers
{
    /// <summary>
    /// 客户回访
    /// </summary>
    public class CustomerAccess
    {
        /// <summary>
        /// Const, so the values are compiled into callers, and changing them needs those callers
        /// rebuilt.
        /// </summary>
        public const int STATE_WAITING_SOLVED = 0; //需跟进
        public const int STATE_SOLVED = 1; //已处理
    }
}
