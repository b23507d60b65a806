/*
 * Builds the fixed combo-box choices for teacher employment type and work state, and strips a
 * trailing number from a teacher display name.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;

namespace Obnorix.Statics
{
    public class TeacherStatic
    {

        /// <summary>
        /// A new list is built on each call, so callers can modify it freely; value 1 is listed
        /// first, then 0.
        /// </summary>
        public static IList<ComboBoxEntry> TypeComboList()
        {
            IList<ComboBoxEntry> list = new List<ComboBoxEntry>();

            ComboBoxEntry combo = new ComboBoxEntry();
            combo.Value = 1;
            combo.Display = "全职";
            list.Add(combo);

            ComboBoxEntry combo1 = new ComboBoxEntry();
            combo1.Value = 0;
            combo1.Display = "兼职";
            list.Add(combo1);

            return list;
        }

        public static IList<ComboBoxEntry> WorkStateComboList()
        {
            IList<ComboBoxEntry> list = new List<ComboBoxEntry>();

            ComboBoxEntry combo = new ComboBoxEntry();
            combo.Value = 1;
            combo.Display = "在职";
            list.Add(combo);

            ComboBoxEntry combo1 = new ComboBoxEntry();
            combo1.Value = 0;
            combo1.Display = "离职";
            list.Add(combo1);
            return list;
        }


        /// <summary>
        /// 获取老师名字,去掉工号
        /// </summary>
        /// <param name="nameWithNum"></param>
        /// <returns></returns>
        public static string GetTeacherName(string nameWithNum)
        {
            // Only the first "(2" counts, and only past position 0: "Name(2001)" gives "Name",
            // while "(2001)" and names without it come back unchanged; a null argument throws.
            int index = nameWithNum.IndexOf("(2");
            var name = index > 0 ? nameWithNum.Substring(0, index) : nameWithNum;
			return name;
        }




    }
}
