/*
 * Builds the fixed list of finance flow types for combo boxes. Each call creates a new list with
 * nine entries in a fixed order. Each entry pairs a CapitalFolwsEnum member cast to int with
 * display text identical to that member's name.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Models.Enums.Students.Students;
namespace Obnorix.Statics
{
    /// <summary>
    /// 财务流水
    /// </summary>
    public class CapitalFolwsStatic
    {
        /// <summary>
        /// 操作列表
        /// </summary>
        /// <returns></returns>
        public static IList<ComboBoxEntry> CapitalFolwsStateComboList()
        {
            // A new list is made on every call, so a caller can change its copy without affecting
            // other callers.
            IList<ComboBoxEntry> result = new List<ComboBoxEntry>();

            // The variable is given a new ComboBoxEntry before each Add; reusing one instance
            // would leave every slot pointing at the same entry.
            ComboBoxEntry comboBoxEntry = new ComboBoxEntry();
            comboBoxEntry.Value = (int)CapitalFolwsEnum.学员充值;
            comboBoxEntry.Display = "学员充值";
            result.Add(comboBoxEntry);

            comboBoxEntry = new ComboBoxEntry();
            comboBoxEntry.Value = (int)CapitalFolwsEnum.学员退款;
            comboBoxEntry.Display = "学员退款";
            result.Add(comboBoxEntry);

            comboBoxEntry = new ComboBoxEntry();
            comboBoxEntry.Value = (int)CapitalFolwsEnum.工资;
            comboBoxEntry.Display = "工资";
            result.Add(comboBoxEntry);

            comboBoxEntry = new ComboBoxEntry();
            comboBoxEntry.Value = (int)CapitalFolwsEnum.文具;
            comboBoxEntry.Display = "文具";
            result.Add(comboBoxEntry);

            comboBoxEntry = new ComboBoxEntry();
            comboBoxEntry.Value = (int)CapitalFolwsEnum.图书;
            comboBoxEntry.Display = "图书";
            result.Add(comboBoxEntry);

            comboBoxEntry = new ComboBoxEntry();
            comboBoxEntry.Value = (int)CapitalFolwsEnum.广告投资;
            comboBoxEntry.Display = "广告投资";
            result.Add(comboBoxEntry);

            comboBoxEntry = new ComboBoxEntry();
            comboBoxEntry.Value = (int)CapitalFolwsEnum.税务;
            comboBoxEntry.Display = "税务";
            result.Add(comboBoxEntry);

            comboBoxEntry = new ComboBoxEntry();
            comboBoxEntry.Value = (int)CapitalFolwsEnum.银行利息;
            comboBoxEntry.Display = "银行利息";
            result.Add(comboBoxEntry);

            comboBoxEntry = new ComboBoxEntry();
            // Other is added last, so it always sits at the end of the list.
            comboBoxEntry.Value = (int)CapitalFolwsEnum.其它;
            comboBoxEntry.Display = "其它";
            result.Add(comboBoxEntry);

            return result;
        }

    }
}
