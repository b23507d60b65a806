/*
 * Builds drop-down option lists for account state and student state. Each method creates a fresh
 * list of value and display pairs, in the order the options should appear.
 */
using System.Collections.Generic;
using Obnorix.Commons.Models;
using Obnorix.Models.Tables.Persons.Students;

namespace Obnorix.Statics {
    public class AccountStatic {
        /// <summary>
        /// 账户状态
        /// </summary>
        /// <returns></returns>
        public static IList<ComboBoxEntry> AccountStateComboList() {
            // A new list is created on each call, so a caller can change the returned list without
            // affecting later calls.
            IList<ComboBoxEntry> lst = new List<ComboBoxEntry>();

            ComboBoxEntry box = new ComboBoxEntry();
            // Account state uses the literal codes 0 for normal (正常) and 1 for owing (欠款). Any
            // stored account state must use these same numbers to match.
            box.Value = 0;
            box.Display = "正常";
            lst.Add(box);

            ComboBoxEntry box1 = new ComboBoxEntry();
            box1.Value = 1;
            box1.Display = "欠款";
            lst.Add(box1);

            return lst;
        }

        /// <summary>
        /// 学生所有状态：待读，在读，试听，毕业
        /// </summary>
        /// <returns></returns>
        public static IList<ComboBoxEntry> StudentStateComboList() {
            IList<ComboBoxEntry> lst = new List<ComboBoxEntry>();

            ComboBoxEntry box = new ComboBoxEntry();
            // The values come from Student's constants rather than literals, so the list follows
            // those definitions. Display order is waiting, reading, trial, then graduate.
            box.Value = Student.STATE_STAY;
            box.Display = "待读";
            lst.Add(box);

            ComboBoxEntry box1 = new ComboBoxEntry();
            box1.Value = Student.STATE_READING;
            box1.Display = "在读";
            lst.Add(box1);

            ComboBoxEntry box2 = new ComboBoxEntry();
            box2.Value = Student.STATE_TRIAL;
            box2.Display = "试听";
            lst.Add(box2);

            ComboBoxEntry box3 = new ComboBoxEntry();
            box3.Value = Student.STATE_GRADUATE;
            box3.Display = "毕业";
            lst.Add(box3);

            return lst;
        }
    }
}
