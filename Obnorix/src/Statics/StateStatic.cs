/*
 * Builds the two-item state list for combo boxes from StateType values, Enabled first and Disabled
 * second.
 */
using Obnorix.Commons.Models;
using System.Collections.Generic;

namespace Obnorix.Statics
{
    /// <summary>
    /// 状态的静态方法
    /// </summary>
    public class StateStatic
    {
        /// <summary>
        /// 获取状态列表
        /// </summary>
        /// <returns></returns>
        public static IList<ComboBoxEntry> GetStateList()
        {
            // A new list is returned on each call, with the "开放" entry at index 0 and the "禁用"
            // entry at index 1.
            IList<ComboBoxEntry> list = new List<ComboBoxEntry>();
            ComboBoxEntry item = new ComboBoxEntry();
            item.Display = "开放";
            item.Value = StateType.Enabled;
            list.Add(item);
            ComboBoxEntry item1 = new ComboBoxEntry();
            item1.Display = "禁用";
            item1.Value = StateType.Disabled;
            list.Add(item1);
            return list;
        }
    }
}
