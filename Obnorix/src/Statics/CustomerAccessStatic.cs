/*
 * Builds the choice list of customer access states, using the state constants from CustomerAccess
 * as values, with an optional leading no-limit entry for filters.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Models.Tables.Systems.Customers;

namespace Obnorix.Statics
{
    public class CustomerAccessStatic
    {
        public static IList<ComboBoxEntry> GetStateList(bool withNotLimit = false)
        {
            IList<ComboBoxEntry> list = new List<ComboBoxEntry>();

            // The no-limit entry uses -1 and is listed first; GetStateList(true) yields -1,
            // STATE_WAITING_SOLVED and STATE_SOLVED, while GetStateList() yields only the last
            // two.
            if (withNotLimit)
            {
                ComboBoxEntry notLimitEntry = new ComboBoxEntry();
                notLimitEntry.Value = -1;
                notLimitEntry.Display = "不限";
                list.Add(notLimitEntry);
            }

            ComboBoxEntry waitingEntry = new ComboBoxEntry();
            waitingEntry.Value = CustomerAccess.STATE_WAITING_SOLVED;
            waitingEntry.Display = "需跟进";
            list.Add(waitingEntry);

            ComboBoxEntry solvedEntry = new ComboBoxEntry();
            solvedEntry.Value = CustomerAccess.STATE_SOLVED;
            solvedEntry.Display = "已处理";
            list.Add(solvedEntry);

            return list;
        }
    }
}
