/*
 * Lets the user pick a start date and a number of weeks, shows the resulting date range, and
 * returns it only when the range lies after the scheduled week and within the timetable's valid
 * date. ShowCourseDetailCloneForm stores the two limits, seeds the start date, blocks on the modal
 * dialog, then returns whatever btnOk_Click left in _cloneResult.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 克隆多周：选定从哪一周起克隆几周
    /// </summary>
    public partial class CourseDetailCloneForm : EBaseForm
    {
        #region 字段

        private DateTime _weekMonday;
        private DateTime _validDate;
        private Dictionary<string, object> _cloneResult;

        #endregion

        #region 属性

        private DateTime StartDate
        {
            // Recomputed on every read from the date editor, so the range label and the checks in
            // btnOk_Click use the editor's current value.
            get { return DateUtility.GetWeekdayDate(DayOfWeek.Monday, Convert.ToDateTime(dateStart.EditValue)); }
        }

        private DateTime EndDate
        {
            // Adds 7 days per week minus one, so the range ends on its last day rather than on the
            // following start: 2 weeks gives StartDate plus 13 days.
            get { return StartDate.AddDays(7 * (int)numWeekCount.Value - 1); }
        }

        #endregion

        #region 构造

        public CourseDetailCloneForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；确定时返回 StartDate（首周周一）、EndDate（末周周日）与 WeekCount，取消时返回null
        /// </summary>
        /// <param name="weekMonday">已排课周的周一</param>
        /// <param name="earliestValidDate">所选课节课表的最早有效日期</param>
        public Dictionary<string, object> ShowCourseDetailCloneForm(DateTime weekMonday, string earliestValidDate)
        {
            _weekMonday = weekMonday.Date;
            // A null string converts to DateTime.MinValue, which makes every EndDate fail the
            // check in btnOk_Click.
            _validDate = Convert.ToDateTime(earliestValidDate).Date;
            lblValidDate.Text = "课表有效日期至 " + _validDate.ToString("yyyy-MM-dd");
            // The default start is one week after the scheduled week, which passes the first check
            // in btnOk_Click.
            dateStart.EditValue = _weekMonday.AddDays(7);
            OnRangeChanged(this, EventArgs.Empty);
            ShowDialog();
            return _cloneResult;
        }

        #endregion

        #region 事件

        private void OnRangeChanged(object sender, EventArgs e)
        {
            lblEndDate.Text = "克隆日期 " + StartDate.ToString("yyyy-MM-dd") + " 至 " + EndDate.ToString("yyyy-MM-dd");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A start equal to the scheduled Monday is rejected as well.
            if (StartDate <= _weekMonday)
            {
                ObnorixMessageBox.ShowHint(dateStart, "克隆起始周须在当前排课周之后");
                return;
            }
            // An end date equal to the valid date is still accepted.
            if (EndDate > _validDate)
            {
                ObnorixMessageBox.ShowHint(numWeekCount, "克隆日期不能超过课表的有效日期 " + _validDate.ToString("yyyy-MM-dd"));
                return;
            }
            _cloneResult = new Dictionary<string, object>();
            _cloneResult["StartDate"] = StartDate;
            _cloneResult["EndDate"] = EndDate;
            _cloneResult["WeekCount"] = (int)numWeekCount.Value;
            // Setting DialogResult closes the modal dialog, so ShowDialog returns.
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
