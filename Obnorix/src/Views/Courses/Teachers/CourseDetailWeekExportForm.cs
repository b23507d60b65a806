/*
 * Shows a modal dialog for one school's week, lets the user pick an .xls target path, then fetches
 * the lesson rows for that school and Monday from the course detail service and writes them to
 * Excel. ShowCourseDetailWeekExportForm must run first, because it fixes the Monday and school id
 * that the export request reads later. The dialog closes with OK only once the target file is
 * found on disk. A failed service call shows the error and leaves the dialog open.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.ServiceClients.Courses;

namespace Obnorix.Views.Courses.Teachers
{
    /// <summary>
    /// 导出周课表：把校区一周（周一至周日）的课程安排导出为 .xls
    /// </summary>
    public partial class CourseDetailWeekExportForm : EBaseForm
    {
        #region 字段

        private DateTime _monday;
        private int _schoolId;

        #endregion

        #region 构造

        public CourseDetailWeekExportForm()
        {
            InitializeComponent();
        }

        public void ShowCourseDetailWeekExportForm(DateTime date, int schoolId, string schoolName)
        {
            // The Monday returned here is used three times: the label shows it and the day six
            // days later, the default file name carries it as yyyyMMdd, and the export request
            // sends it as the course date.
            _monday = DateUtility.GetWeekdayDate(DayOfWeek.Monday, date);
            _schoolId = schoolId;
            lblWeek.Text = schoolName + " " + _monday.ToString("yyyy-MM-dd") + " 至 " + _monday.AddDays(6).ToString("yyyy-MM-dd") + " 的课程安排";
            // The default target sits in the user's Personal folder, so browsing is optional, and
            // AcceptButton lets Enter export straight away.
            txtFilePath.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                schoolName + "周课表" + _monday.ToString("yyyyMMdd") + ".xls");
            ShowDialog();
        }

        #endregion

        #region 事件

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel 文件(*.xls)|*.xls";
            // Only the file name is carried into the save dialog, not the folder, and cancelling
            // keeps the current path.
            dialog.FileName = Path.GetFileName(txtFilePath.Text);
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                txtFilePath.Text = dialog.FileName;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The lambda only builds the request from the two fields and calls the service, and
            // its response comes back to Export_CompletedUIHandler as result.
            Func<BaseResponse> func = () =>
            {
                CourseDetailExportDataRequest req = new CourseDetailExportDataRequest();
                req.SchoolId = _schoolId;
                req.CourseDate = _monday;
                return new CourseDetailServiceClient().GetExportData(req);
            };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Export_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Export_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // The handler is unhooked first so each TaskHelper delivers to this form once.
            taskHelper.CompletedUIHandler -= Export_CompletedUIHandler;
            taskHelper = null;

            CourseDetailExportDataResp resp = (CourseDetailExportDataResp)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                DataTable weekTable = new DataTable("WeekCourseDetail");
                ExportHelper.SetExportColumnProp(weekTable.Columns.Add("CourseDate"), true, false, "日期", 8);
                ExportHelper.SetExportColumnProp(weekTable.Columns.Add("Weekday"), true, false, "星期", 5);
                ExportHelper.SetExportColumnProp(weekTable.Columns.Add("Time"), true, false, "上课时间", 8);
                ExportHelper.SetExportColumnProp(weekTable.Columns.Add("Course"), true, false, "课程", 12);
                ExportHelper.SetExportColumnProp(weekTable.Columns.Add("Room"), true, false, "教室", 8);
                ExportHelper.SetExportColumnProp(weekTable.Columns.Add("Teacher"), true, false, "教师", 6);
                // Select with a null filter returns every row, sorted by date and then by start
                // time, so the sheet reads in day order. StartTime and EndTime are joined, so
                // 08:00 and 09:30 give 08:00~09:30.
                foreach (DataRow detail in resp.WeekdayCourseDetailTable.Select(null, "CourseDate, StartTime"))
                {
                    DateTime day = (DateTime)detail["CourseDate"];
                    weekTable.Rows.Add(day.ToString("yyyy-MM-dd"), DateUtility.GetWeekdayName(day),
                        detail["StartTime"] + "~" + detail["EndTime"], detail["FullName"], detail["RoomName"], detail["TeacherName"]);
                }

                ExportHelper.ExportDataTableToExcel(this, weekTable, _schoolId, txtFilePath.Text);
                // Whether the file exists is the success test here, and only then is the path
                // shown and the dialog closed with OK.
                if (File.Exists(txtFilePath.Text))
                {
                    ObnorixMessageBox.Show("课表已导出到\n" + txtFilePath.Text, ObnorixDialogIcon.Information);
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        #endregion
    }
}
