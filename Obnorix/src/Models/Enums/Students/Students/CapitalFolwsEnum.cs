namespace Obnorix.Models.Enums.Students.Students
{
    /// <summary>
    /// 财务流水类型
    /// </summary>
    public enum CapitalFolwsEnum
    {
        /// <summary>
        /// Numbering starts at 1 and the rest follow in order, so 其它 is 9; reordering changes the
        /// numbers.
        /// </summary>
        学员充值 = 1,
        学员退款,
        工资,
        文具,
        图书,
        广告投资,
        税务,
        银行利息,
        其它
    }
}
