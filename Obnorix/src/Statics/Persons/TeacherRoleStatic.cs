/*
 * Returns a freshly built two-entry role list for combo boxes, with values 1 and 2.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics.Persons
{
    /// <summary>
    ///  老师的身份
    /// </summary>
    public class TeacherRoleStatic
    {
        public static IList<ComboBoxEntry> GetRoleTypeList()
        {
            IList<ComboBoxEntry> dataList = new List<ComboBoxEntry>();
            ComboBoxEntry item = new ComboBoxEntry();
            // Values start at 1, not 0, so each entry's Value is its list index plus one.
            item.Value = 1;
            item.Display = "教师";
            dataList.Add(item);

            ComboBoxEntry item1 = new ComboBoxEntry();
            item1.Value = 2;
            item1.Display = "员工";
            dataList.Add(item1);
            return dataList;
        }
    }
}
