/*
 * Builds option lists for student screens: the four student states, from Student constants, and
 * the three top-up payment kinds, from StudentTopup. Each call returns a newly built list, so
 * callers may change it freely.
 */
using System.Collections.Generic;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Models.Tables.Finances.StudentFinances;
using Obnorix.Commons.Models;

namespace Obnorix.Statics.Persons.Students
{
    public class StateStatic
    {
        /// <summary>
        /// Order is waiting to study, studying, trial, graduated; pickers show entries in this
        /// order.
        /// </summary>
        public static IList<ComboBoxEntry> StateComboList()
        {
                IList<ComboBoxEntry> comboBoxEntries = new List<ComboBoxEntry>();
                ComboBoxEntry entryStay = new ComboBoxEntry();
                entryStay.Value = Student.STATE_STAY;
                entryStay.Display = "待读";
                comboBoxEntries.Add(entryStay);
                ComboBoxEntry entryReading = new ComboBoxEntry();
                entryReading.Value = Student.STATE_READING;
                entryReading.Display = "在读";
                comboBoxEntries.Add(entryReading);
                ComboBoxEntry entryAudition = new ComboBoxEntry();
                entryAudition.Value = Student.STATE_TRIAL;
                entryAudition.Display = "试听";
                comboBoxEntries.Add(entryAudition);
                ComboBoxEntry entryGraduate = new ComboBoxEntry();
                entryGraduate.Value = Student.STATE_GRADUATE;
                entryGraduate.Display = "毕业";
                comboBoxEntries.Add(entryGraduate);
                return comboBoxEntries;
        }

        //充值类型
        public static IList<ComboBoxEntry> TopupTypeComboList()
        {
            // Options are cash, card swipe and bank transfer, in that order.
            IList<ComboBoxEntry> comboBoxEntries = new List<ComboBoxEntry>();
            ComboBoxEntry entryCash = new ComboBoxEntry();
            // Each StudentTopup constant is cast to int before it is stored, so the entry holds
            // the numeric code rather than the constant's own type.
            entryCash.Value = (int)StudentTopup.CASH;
            entryCash.Display = "现金";
            comboBoxEntries.Add(entryCash);
            ComboBoxEntry entrySwipeCard = new ComboBoxEntry();
            entrySwipeCard.Value = (int)StudentTopup.SWIPE_CARD;
            entrySwipeCard.Display = "刷卡";
            comboBoxEntries.Add(entrySwipeCard);
            ComboBoxEntry entryBankTransfer = new ComboBoxEntry();
            entryBankTransfer.Value = (int)StudentTopup.BANK_TRANSFER;
            entryBankTransfer.Display = "银行转账";
            comboBoxEntries.Add(entryBankTransfer);
            return comboBoxEntries;
        }
    }
}
