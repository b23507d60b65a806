/*
 * Supplies the bonus settlement-state combo choices as a new two-entry list on each call, with
 * values 0 and 1.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
    /// <summary>
    ///  员工奖金的状态
    /// </summary>
    public class StaffPremiumStateStatic
    {
        public static IList<ComboBoxEntry> GetPremiumStateList()
        {
            IList<ComboBoxEntry> dataList = new List<ComboBoxEntry>();
            ComboBoxEntry item = new ComboBoxEntry();
            // Value equals list index here: 0 comes first, then 1.
            item.Value = 0;
            item.Display = "未结算";
            dataList.Add(item);

            ComboBoxEntry item1 = new ComboBoxEntry();
            item1.Value = 1;
            item1.Display = "已结算";
            dataList.Add(item1);
            return dataList;
        }
    }
}
