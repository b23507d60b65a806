/*
 * Builds a new three-item list on each call, with Values 0, 1 and 2 for today, this week and this
 * month in that order.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
    /// <summary>
    /// 申请日期静态类
    /// </summary>
    public class ApplyDateStatic
    {
        /// <summary>
        /// 获取申请日期下拉列表
        /// </summary>
        public static IList<ComboBoxEntry> ApplyDateComboList()
        {
            IList<ComboBoxEntry> list = new List<ComboBoxEntry>();
            list.Add(new ComboBoxEntry { Value = 0, Display = "今天" });
            list.Add(new ComboBoxEntry { Value = 1, Display = "本周" });
            list.Add(new ComboBoxEntry { Value = 2, Display = "本月" });
            return list;
        }
    }
}
