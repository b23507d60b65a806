/*
 * Supplies combo box lists for schedule state and priority. Each method builds a new list on every
 * call, with Values numbered from 0 in display order.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
    /// <summary>
    /// 日程静态类
    /// </summary>
    public class ScheduleStatic
    {
        /// <summary>
        /// 获取状态下拉列表
        /// </summary>
        public static IList<ComboBoxEntry> StateComboList()
        {
            IList<ComboBoxEntry> list = new List<ComboBoxEntry>();
            // States map as 0 to-do, 1 in progress, 2 resolved and 3 expired.
            list.Add(new ComboBoxEntry { Value = 0, Display = "待办" });
            list.Add(new ComboBoxEntry { Value = 1, Display = "处理中" });
            list.Add(new ComboBoxEntry { Value = 2, Display = "已解决" });
            list.Add(new ComboBoxEntry { Value = 3, Display = "失效" });
            return list;
        }
        /// <summary>
        /// 获取优先级下拉列表
        /// </summary>
        public static IList<ComboBoxEntry> PriorityComboList()
        {
            IList<ComboBoxEntry> list = new List<ComboBoxEntry>();
            // Priority has two levels: 0 normal and 1 urgent.
            list.Add(new ComboBoxEntry { Value = 0, Display = "普通" });
            list.Add(new ComboBoxEntry { Value = 1, Display = "紧急" });
            return list;
        }
    }
}
