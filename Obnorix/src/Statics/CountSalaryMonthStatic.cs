/*
 * Builds the month filter list for salary counting. It is a fresh list of ComboBoxEntry items,
 * starting with the "不限" (no limit) option.
 */
using Obnorix.Commons.Models;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Obnorix.Statics
{
    /// <summary>
    /// Static and stateless, so each call returns a new list that callers may change freely.
    /// </summary>
    public static class CountSalaryMonthStatic
    {
        /// <summary>
        /// 月份列表
        /// </summary>
        /// <returns></returns>
        public static IList<ComboBoxEntry> GetCountSalaryMonthList()
        {
            string[] monthStr = new string[] { "1月", "2月", "3月", "4月", "5月", "6月", "7月", "8月", "9月", "10月", "11月", "12月" };
            IList<ComboBoxEntry> monthList = new List<ComboBoxEntry>();
            // The value -1 stands for "all months" and sorts ahead of the real months.
            var monthAll = new ComboBoxEntry(){
                 Display = "不限",
                 Value = -1
            };
            monthList.Add(monthAll);
            // Month values are 1-based, so i = 0 yields Display "1月" with Value 1, and the list
            // ends with "12月" as 12, giving 13 entries in all.
            for (int i = 0; i < 12; i++)
            {
                ComboBoxEntry ce = new ComboBoxEntry();
                ce.Display = monthStr[i];
                ce.Value = i + 1;
                monthList.Add(ce);
            }
            return monthList;
        }
    }
}
