/*
 * Builds a new two-entry list for order payment state pickers on each call, mapping 0 to unpaid
 * and 1 to paid.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
    public class PaymentStatic
    {
        public static IList<ComboBoxEntry> GetOrderStateComboList()
        {
            IList<ComboBoxEntry> comboBoxEntries = new List<ComboBoxEntry>();
            ComboBoxEntry entryNew = new ComboBoxEntry();
            // Any state value other than 0 or 1 has no entry in this list.
            entryNew.Value = 0;
            entryNew.Display = "未缴";
            comboBoxEntries.Add(entryNew);
            ComboBoxEntry entryPaid = new ComboBoxEntry();
            entryPaid.Value = 1;
            entryPaid.Display = "已缴";
            comboBoxEntries.Add(entryPaid);
            return comboBoxEntries;
        }
    }
}
