/*
 * Builds the two-entry choice list for credit changes: a grant (赠送 +) and a deduction (扣减 -).
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
    public static class CreditStatic
    {
        public static IList<ComboBoxEntry> GetCreditList()
        {
            // A new list is built on each call, so callers may change it; the grant comes first
            // with value 1, then the deduction with value 2.
            IList<ComboBoxEntry> list = new List<ComboBoxEntry>();

            ComboBoxEntry entry = new ComboBoxEntry();
            entry.Display = "赠送 +";
            entry.Value = 1;

            list.Add(entry);

            entry = new ComboBoxEntry();
            entry.Display = "扣减 -";
            entry.Value = 2;

            list.Add(entry);

            return list;
        }
    }
}
