/*
 * Builds the two combo box entries, "available" then "full", in a fixed order, with values taken
 * from the CourseSimple constants.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Statics.Courses.Teachers
{
    public class ApplyLearnNumStatic
    {
        public static IList<ComboBoxEntry> ApplyLearnNumComboList()
        {
            // A new list is built on every call, so a caller may change it without affecting other
            // callers.
            IList<ComboBoxEntry> comboList = new List<ComboBoxEntry>();

            ComboBoxEntry com = new ComboBoxEntry();
            com.Value = CourseSimple.APPLYLEARN_REMAIN;
            com.Display = "有位";
            comboList.Add(com);

            com = new ComboBoxEntry();
            com.Value = CourseSimple.APPLYLEARN_FULL;
            com.Display = "满员";
            comboList.Add(com);

            return comboList;
        }
    }
}
