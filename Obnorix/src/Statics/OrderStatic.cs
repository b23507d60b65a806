/*
 * Builds a fresh two-entry combo list for order payment state: value 0 shows unpaid and value 1
 * shows paid, in that order.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
    public class OrderStatic
    {
        public static IList<ComboBoxEntry> StateComboList()
        {

            IList<ComboBoxEntry> comboList = new List<ComboBoxEntry>();

            ComboBoxEntry com = new ComboBoxEntry();
            com.Value = 0;
            com.Display = "未缴费";
            comboList.Add(com);

            com = new ComboBoxEntry();
            com.Value = 1;
            com.Display = "已缴费";
            comboList.Add(com);
            return comboList;
        }
    }
}
