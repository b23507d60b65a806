/*
 * Edits the start and end time of one lesson cell in a day's schedule table and checks the new
 * times against the other cells. The caller passes the table, the cell's row and column, the
 * teacher and the current times; the row's "Starttime" value holds the slot's normal times as
 * "start~end". On OK the entered times are parsed, checked by FindConflict, and, if nothing
 * clashes, packed into the CourseTime that the show method returns. When the dialog is cancelled,
 * it returns null.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Garvorio.GarvoRio;
using Obnorix.Models.Tables.Courses.Teachers;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 调整上课时间：为周课表中一格的课节改定上下课时间，并按同教室、同教师检查冲突
    /// </summary>
    public partial class WeekCourseTimeUpdateForm : EBaseForm
    {
        #region 字段

        private DataTable _weekTable;
        private int _rowIndex;
        private int _colIndex;
        private int _teacherId;
        private string _normalStartTime;
        private string _normalEndTime;
        private CourseTime _courseTime;

        #endregion

        #region 构造

        public WeekCourseTimeUpdateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 弹出窗体；确定时返回新的上课时间，取消时返回null
        /// </summary>
        /// <param name="weekTable">当天的课表（第6列起为各教室的课节）</param>
        /// <param name="rowIndex">课节所在行</param>
        /// <param name="colIndex">教室所在列</param>
        /// <param name="lessonType">课节类型</param>
        /// <param name="teacherId">教师ID</param>
        /// <param name="startTime">当前上课时间</param>
        /// <param name="endTime">当前下课时间</param>
        /// <param name="conflictText">冲突说明</param>
        public CourseTime ShowWeekCourseTimeUpdateForm(DataTable weekTable, int rowIndex, int colIndex, int lessonType, int teacherId, string startTime, string endTime, string conflictText)
        {
            _weekTable = weekTable;
            _rowIndex = rowIndex;
            _colIndex = colIndex;
            _teacherId = teacherId;
            // Example: "08:00~09:30" gives a normal start of "08:00" and end of "09:30"; the value
            // must contain '~', or reading normalTimes[1] throws.
            string[] normalTimes = weekTable.Rows[rowIndex]["Starttime"].ToString().Split('~');
            _normalStartTime = normalTimes[0];
            _normalEndTime = normalTimes[1];

            lblLessonTime.Text = "课节时间：" + _normalStartTime + "~" + _normalEndTime;
            lblConflict.Text = conflictText;
            txtStartTime.Text = startTime;
            txtEndTime.Text = endTime;
            // The dialog result is not read; _courseTime is set only in btnOk_Click, so a cancel
            // returns null.
            ShowDialog();
            return _courseTime;
        }

        #endregion

        #region 事件

        private void btnOk_Click(object sender, EventArgs e)
        {
            DateTime start;
            DateTime end;
            // Both texts must parse and the end must be strictly later, so 10:30 to 10:30 is
            // rejected; parsing a time alone puts both values on the same date, so they compare by
            // time of day.
            if (!DateTime.TryParse(txtStartTime.Text, out start) || !DateTime.TryParse(txtEndTime.Text, out end) || end <= start)
            {
                ObnorixMessageBox.ShowHint(txtStartTime, "请输入正确的上下课时间，如 09:00 与 10:30");
                return;
            }
            string conflict = FindConflict(start, end);
            if (conflict != null)
            {
                // A clash keeps the dialog open, shows the reason in the red label and sets no
                // result.
                lblConflict.Text = conflict;
                return;
            }

            _courseTime = new CourseTime();
            _courseTime.LessonId = Convert.ToInt32(_weekTable.Rows[_rowIndex]["LessonId"]);
            _courseTime.StartTime = start.ToString("HH:mm");
            _courseTime.EndTime = end.ToString("HH:mm");
            // Both values were reformatted to HH:mm, so an entry of 8:00 and 9:30 against a normal
            // "08:00~09:30" still counts as the normal time.
            _courseTime.IsNormalTime = _courseTime.StartTime == _normalStartTime && _courseTime.EndTime == _normalEndTime;
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region 方法

        /// <summary>
        /// 其它行中时间相交的课节：同一教室为教室冲突，同一教师为教师课时冲突
        /// </summary>
        private string FindConflict(DateTime start, DateTime end)
        {
            // Scans every other row; columns from index 6 onward hold room cells, and empty,
            // non-CourseCellInfo or marked cells are skipped.
            for (int r = 0; r < _weekTable.Rows.Count; r++)
            {
                if (r == _rowIndex) continue;
                for (int c = 6; c < _weekTable.Columns.Count; c++)
                {
                    CourseCellInfo cell = _weekTable.Rows[r][c] as CourseCellInfo;
                    if (cell == null || cell.IsMark) continue;
                    // Ranges overlap when each starts before the other ends, so 09:00–10:00 and
                    // 10:00–11:00 do not clash.
                    if (Convert.ToDateTime(cell.StartTime) < end && start < Convert.ToDateTime(cell.EndTime))
                    {
                        // The room check comes first, so a cell in the same room with the same
                        // teacher reports a room clash; the first clash found is returned.
                        if (c == _colIndex) return "*存在教室冲突";
                        if (cell.TeacherId == _teacherId) return "*存在教师课时冲突";
                    }
                }
            }
            return null;
        }

        #endregion
    }
}
