/*
 * Builds option lists for attendance pickers: student attendance states, the same states as
 * DevExpress ImageComboBoxItem entries, course attendance confirmation states, and a fixed
 * leave/late/absent list. Each property read and each method call allocates new objects, so a
 * caller can change what it receives without affecting later callers. The image items are derived
 * from the student state list, so the two share values and order.
 */
using System.Collections.Generic;
using Obnorix.Models.Tables.Attendances.StudentAttandances;
using Obnorix.Commons.Models;
using Obnorix.Models.Tables.Attendances.TeacherAttandances;
using DevExpress.XtraEditors.Controls;

namespace Obnorix.Statics
{
    public class AttendanceStatic
    {
        /// <summary>
        /// A property that allocates four new entries on every read, in display order waiting,
        /// signed, leave, absent.
        /// </summary>
        public static IList<ComboBoxEntry> StudentAttendanceStateComboList
        {
            get {
                IList<ComboBoxEntry> comboBoxEntries = new List<ComboBoxEntry>();
                ComboBoxEntry entryWaitingSign = new ComboBoxEntry();
                entryWaitingSign.Value = StudentAttendance.STATE_WAITING_SIGN;
                entryWaitingSign.Display = "待签";
                comboBoxEntries.Add(entryWaitingSign);
                ComboBoxEntry entrySigned = new ComboBoxEntry();
                entrySigned.Value = StudentAttendance.STATE_SIGNED;
                entrySigned.Display = "已签";
                comboBoxEntries.Add(entrySigned);
                ComboBoxEntry entryAskForLeave = new ComboBoxEntry();
                entryAskForLeave.Value = StudentAttendance.STATE_ASK_FOR_LEAVE;
                entryAskForLeave.Display = "请假";
                comboBoxEntries.Add(entryAskForLeave);
                ComboBoxEntry entryAbsence = new ComboBoxEntry();
                entryAbsence.Value = StudentAttendance.STATE_ABSENCE;
                entryAbsence.Display = "缺席";
                comboBoxEntries.Add(entryAbsence);
                return comboBoxEntries;
            }
        }

        public static ImageComboBoxItem[] StudentAttendanceImageComboBoxItems
        {
            get
            {
                // Reads the list above instead of repeating the states, so any change to that list
                // flows into these items.
                IList<ComboBoxEntry> comboBoxEntries = StudentAttendanceStateComboList;
                // Sized from Count, and index advances once per entry, so every slot is filled
                // exactly once.
                ImageComboBoxItem[] items = new ImageComboBoxItem[comboBoxEntries.Count];
                ImageComboBoxItem item = null;
                int index = 0;
                foreach (var comboBoxEntry in comboBoxEntries)
                {
                    // A new item per loop pass; the shared variable is only reassigned, so no two
                    // array slots hold the same instance.
                    item = new ImageComboBoxItem();
                    item.Description = comboBoxEntry.Display;
                    // The state value doubles as the image index, so a state value of 2 picks the
                    // image at index 2 of the editor's image list.
                    item.ImageIndex = comboBoxEntry.Value;
                    item.Value = comboBoxEntry.Value;
                    items[index ++] = item;
                }
                return items;
            }
        }

        /// <summary>
        /// Course states in order: waiting confirmation, confirmed, settled; values come from
        /// CourseAttendance constants.
        /// </summary>
        public static IList<ComboBoxEntry> CourseAttendanceStateComboList()
        {
            IList<ComboBoxEntry> comboBoxEntries = new List<ComboBoxEntry>();
            ComboBoxEntry entryWaitingConfirm = new ComboBoxEntry();
            entryWaitingConfirm.Value = CourseAttendance.STATE_WAITING_CONFIRM;
            entryWaitingConfirm.Display = "待确认";
            comboBoxEntries.Add(entryWaitingConfirm);
            ComboBoxEntry entryAttendConfirm = new ComboBoxEntry();
            entryAttendConfirm.Value = CourseAttendance.STATE_ATTEND_CONFIRM;
            entryAttendConfirm.Display = "已确认";
            comboBoxEntries.Add(entryAttendConfirm);
            ComboBoxEntry entrySettleConfirm = new ComboBoxEntry();
            entrySettleConfirm.Value = CourseAttendance.STATE_SETTLE_CONFIRM;
            entrySettleConfirm.Display = "已结算";
            comboBoxEntries.Add(entrySettleConfirm);
            return comboBoxEntries;
        }

        /// <summary>
        /// Uses the literal codes 1, 2 and 3, independent of the StudentAttendance constants behind
        /// the similar labels above.
        /// </summary>
        public static IList<ComboBoxEntry> AttendanceState()
        {
            IList<ComboBoxEntry> comboBoxEntries = new List<ComboBoxEntry>();
            ComboBoxEntry entry = new ComboBoxEntry();
            entry.Value = 1;
            entry.Display = "请假";
            comboBoxEntries.Add(entry);
            ComboBoxEntry entryNew = new ComboBoxEntry();
            entryNew.Value = 2;
            entryNew.Display = "迟到";
            comboBoxEntries.Add(entryNew);
            ComboBoxEntry entryPaid = new ComboBoxEntry();
            entryPaid.Value = 3;
            entryPaid.Display = "缺席";
            comboBoxEntries.Add(entryPaid);
            return comboBoxEntries;
        }
    }
}
