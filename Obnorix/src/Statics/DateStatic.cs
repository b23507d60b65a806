/*
 * Supplies the options for a shared date-range selector: today, this week, this month and custom.
 */
using Obnorix.Commons.Models;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Obnorix.Statics
{
    public class DateStatic
    {
        /// <summary>
        /// 数据范围的通用选项卡 今日 本周 本月 自定义
        /// </summary>
        /// <returns></returns>
        public static IList<ComboBoxEntry> DateStateComboList()
        {
            // Each call builds a new list, so the caller may add or remove entries without
            // affecting other screens.
            IList<ComboBoxEntry> list = new List<ComboBoxEntry>();
            ComboBoxEntry t = new ComboBoxEntry();
            // Values run from 0 to 3 in list order, so a selected value equals its list index, and
            // 3 means a user-defined range.
            t.Value = 0;
            t.Display = "今日";
            list.Add(t);
            ComboBoxEntry t2 = new ComboBoxEntry();
            t2.Value = 1;
            t2.Display = "本周";
            list.Add(t2);
            ComboBoxEntry t3 = new ComboBoxEntry();
            t3.Value = 2;
            t3.Display = "本月";
            list.Add(t3);
            ComboBoxEntry t4 = new ComboBoxEntry();
            t4.Value = 3;
            t4.Display = "自定义";
            list.Add(t4);
            return list;
        }
    }
}
