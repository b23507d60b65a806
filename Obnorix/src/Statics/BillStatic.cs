/*
 * Builds the bill-type choices for combo boxes as a new list on each call, so callers may change
 * the returned list freely.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
    /// <summary>
    /// 账单的枚举静态类
    /// </summary>
    public class BillStatic
    {
        /// <summary>
        /// 账单类型下拉列表
        /// </summary>
        /// <returns></returns>
        public static IList<ComboBoxEntry> TypeComboList()
        {
            IList<ComboBoxEntry> dataList = new List<ComboBoxEntry>();
            ComboBoxEntry item = new ComboBoxEntry();
            item.Value = 1;
            item.Display = "充值";
            dataList.Add(item);

            // The list order is not the value order: entries run 1, 0, 2, 3, so a control that
            // keeps list order shows the value-1 entry first.
            ComboBoxEntry item1 = new ComboBoxEntry();
            item1.Value = 0;
            item1.Display = "收费";
            dataList.Add(item1);

            ComboBoxEntry item2 = new ComboBoxEntry();
            item2.Value = 2;
            item2.Display = "补交";
            dataList.Add(item2);

            ComboBoxEntry item3 = new ComboBoxEntry();
            item3.Value = 3;
            item3.Display = "退费";
            dataList.Add(item3);

            return dataList;
        }
    }
}
