/*
 * Supplies the online-state combo choices, values 0 and 1, as a freshly built two-entry list on
 * every call.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
    public class OnLineStatic
    {
        public static IList<ComboBoxEntry> OnLineStateComboList()
        {
            IList<ComboBoxEntry> dataList = new List<ComboBoxEntry>();
            // Values match list positions here, so each entry's Value equals its index.
            ComboBoxEntry item = new ComboBoxEntry();
            item.Value = 0;
            item.Display = "在线";
            dataList.Add(item);

            ComboBoxEntry item1 = new ComboBoxEntry();
            item1.Value = 1;
            item1.Display = "离线";
            dataList.Add(item1);
            return dataList;
        }
    }
}
