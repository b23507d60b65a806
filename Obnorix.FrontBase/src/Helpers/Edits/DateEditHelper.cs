/*
 * Limits a DevExpress DateEdit to chosen weekdays. SetAvaibleWeekdays stores the allowed weekday
 * ids (0 = Monday to 6 = Sunday) and hooks three events. Calendar cells are drawn blue for allowed
 * days and gray for others, changes to a disallowed weekday are cancelled, and every key press is
 * swallowed so a date can only be picked from the calendar. One instance keeps one array, so
 * several editors hooked through the same instance all use the latest array.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using Obnorix.Commons.Utilities;
using Obnorix.FrontBase.ViewModels;

namespace Obnorix.Helpers.Edits
{
    public class DateEditHelper
    {
        /// <summary>
        /// Replaced on every SetAvaibleWeekdays call and read by all three handlers.
        /// </summary>
        private int[] _avaibleWeekdays;

        public void SetAvaibleWeekdays(DateEdit dateEdit, int[] avaibleWeedays)
        {
            _avaibleWeekdays = avaibleWeedays;
            dateEdit.DrawItem += new CustomDrawDayNumberCellEventHandler(weekDateEdit_DrawItem);
            dateEdit.EditValueChanging += new ChangingEventHandler(weekDateEdit_EditValueChanging);
            dateEdit.KeyPress += new KeyPressEventHandler(weekDateEdit_KeyPress);
        }

        /// <summary>
        /// Each miss paints gray and the first match paints blue and returns, so the result is blue
        /// if any id matches; an empty array leaves the colour unchanged.
        /// </summary>
        void weekDateEdit_DrawItem(object sender, CustomDrawDayNumberCellEventArgs e)
        {
            foreach (int avaibleValue in _avaibleWeekdays)
            {
                if (e.Date.DayOfWeek == GetDayOfWeek(avaibleValue))
                {
                    e.Style.ForeColor = System.Drawing.Color.Blue;
                    return;
                }
                e.Style.ForeColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// With {0, 4} (Monday, Friday): a Wednesday sets Cancel on both passes; a Friday sets it
        /// on the first pass and clears it on the second. An empty array never touches Cancel, so
        /// any date is accepted.
        /// </summary>
        void weekDateEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            foreach (int avaibleValue in _avaibleWeekdays)
            {
                // A null new value converts to DateTime.MinValue, which falls on a Monday.
                if (Convert.ToDateTime(e.NewValue, CultureInfo.InvariantCulture).DayOfWeek == GetDayOfWeek(avaibleValue))
                {
                    e.Cancel = false;
                    return;
                }
                e.Cancel = true;
            }
        }
        void weekDateEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks every key as handled, so nothing can be typed into the editor.
            e.Handled = true;
        }

        /// <summary>
        /// These ids start at Monday, unlike the DayOfWeek enum, where Sunday is 0; for example id
        /// 0 gives DayOfWeek.Monday, whose value is 1.
        /// </summary>
        public DayOfWeek GetDayOfWeek(int weekdayId)
        {
            switch (weekdayId)
            {
                case 0: 
                    return DayOfWeek.Monday;
                case 1:
                    return DayOfWeek.Tuesday;
                case 2:
                    return DayOfWeek.Wednesday;
                case 3:
                    return DayOfWeek.Thursday;
                case 4:
                    return DayOfWeek.Friday;
                case 5:
                    return DayOfWeek.Saturday;
                case 6:
                    return DayOfWeek.Sunday;
                default :
                    // An id outside 0 to 6 maps to the weekday of DateUtility.SysDateTime, so it
                    // allows whichever day that is.
                    return DateUtility.SysDateTime.DayOfWeek;
            }
        }
    }
}
