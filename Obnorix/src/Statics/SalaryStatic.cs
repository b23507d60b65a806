/*
 * Builds fresh combo-box lists: one holding twelve month labels, and one holding the year of
 * DateUtility.SysDateTime and the five years before it. Each call creates a new list, so a caller
 * may change its copy without affecting others.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Commons.Utilities;

namespace Obnorix.Statics
{
    /// <summary>
    /// 工资静态
    /// </summary>
    public class SalaryStatic
    {
        public static IList<ComboBoxEntry<string, double>> MonthComboList()
        {
            // Entries are added in month order, so index 0 is the first month and index 11 the
            // last. Every entry starts with Value 0, so Display and position are what distinguish
            // the months.
            IList<ComboBoxEntry<string, double>> comboList = new List<ComboBoxEntry<string, double>>();
            comboList.Add(new ComboBoxEntry<string, double> { Value = 0, Display = "1月" });
            comboList.Add(new ComboBoxEntry<string, double> { Value = 0, Display = "2月" });
            comboList.Add(new ComboBoxEntry<string, double> { Value = 0, Display = "3月" });
            comboList.Add(new ComboBoxEntry<string, double> { Value = 0, Display = "4月" });
            comboList.Add(new ComboBoxEntry<string, double> { Value = 0, Display = "5月" });
            comboList.Add(new ComboBoxEntry<string, double> { Value = 0, Display = "6月" });
            comboList.Add(new ComboBoxEntry<string, double> { Value = 0, Display = "7月" });
            comboList.Add(new ComboBoxEntry<string, double> { Value = 0, Display = "8月" });
            comboList.Add(new ComboBoxEntry<string, double> { Value = 0, Display = "9月" });
            comboList.Add(new ComboBoxEntry<string, double> { Value = 0, Display = "10月" });
            comboList.Add(new ComboBoxEntry<string, double> { Value = 0, Display = "11月" });
            comboList.Add(new ComboBoxEntry<string, double> { Value = 0, Display = "12月" });
            return comboList;
        }

        public static IList<ComboBoxEntry> YearComboList()
        {
            IList<ComboBoxEntry> comboList = new List<ComboBoxEntry>();
            int year = DateUtility.SysDateTime.Year;
            // The loop counts down from year to year - 5 inclusive, giving six entries, newest
            // first. For example, if year is Y, the list is Y, Y-1, …, Y-5, each with the same
            // number as both Display and Value.
            for (int i = year; i >= year - 5; i--)
            {
                ComboBoxEntry item = new ComboBoxEntry();
                item.Display = i.ToString();
                item.Value = i;
                comboList.Add(item);
            }
            return comboList;
        }
    }
}
