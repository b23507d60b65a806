/*
 * Supplies the two work-state combo-box choices, using StateType values rather than the plain 1
 * and 0 that TeacherStatic.WorkStateComboList uses for the same labels.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
    public class WorkStateStatic
    {
        public static IList<ComboBoxEntry> StateComboList()
        {
            IList<ComboBoxEntry> list = new List<ComboBoxEntry>();

            ComboBoxEntry combo = new ComboBoxEntry();
            combo.Value =  StateType.Enabled;
            combo.Display = "在职";
            list.Add(combo);

            ComboBoxEntry combo1 = new ComboBoxEntry();
            combo1.Value =  StateType.Disabled;
            combo1.Display = "离职";
            list.Add(combo1);

            return list;
        }
    }
}
