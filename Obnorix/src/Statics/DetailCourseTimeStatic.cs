/*
 * Builds a fresh date-type list on each call: today, this week, this month and a custom choice.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Models.Tables.Finances.StudentFinances;

namespace Obnorix.Statics
{
    /// <summary>
    /// 课时静态类
    /// </summary>
    public static class DetailCourseTimeStatic
    {
        /// <summary>
        /// 按日期类型下拉
        /// </summary>
        /// <returns></returns>
        public static IList<ComboBoxEntry> GetDateTypeList()
        {
            IList<ComboBoxEntry> lstEntry = new List<ComboBoxEntry>();
            string[] names = { "今天", "本周", "本月", "自定义:" };
            // Each Value is the name's array index, so 今天 is 0 and 自定义: is 3; reordering the names
            // changes the values.
            for (int i = 0; i < names.Length; i++)
            {
                ComboBoxEntry entry = new ComboBoxEntry();
                entry.Display = names[i];
                entry.Value = i;
                lstEntry.Add(entry);
            }
            return lstEntry;
        }
    }
}
