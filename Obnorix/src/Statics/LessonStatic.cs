/*
 * Supplies fixed combo box choices for a lesson's time of day.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
    public class LessonStatic
    {
        public static IList<ComboBoxEntry> LessontimePeriodList
        {
            get
            {
                // The list is built anew on each access, so one caller's edits never reach other
                // callers; values 1 to 4 run morning, noon, afternoon, evening.
                IList<ComboBoxEntry> l = new List<ComboBoxEntry>();
                l.Add(new ComboBoxEntry() { Display = "上午", Value = 1 });
                l.Add(new ComboBoxEntry() { Display = "中午", Value = 2 });
                l.Add(new ComboBoxEntry() { Display = "下午", Value = 3 });
                l.Add(new ComboBoxEntry() { Display = "晚上", Value = 4 });
                return l;
            }
        }
    }
}
