/*
 * Drives TeacherFileView end to end against the server fixture on loopback, which xUnit's class
 * fixture starts once for every test here. The constructor sets the shared service endpoint,
 * grants the current user every right listed in AuthorityConst, and sets the logged-in user and
 * school list the view reads. Each test goes through WithView, which builds the view on a new STA
 * thread, renders it, waits for the teacher to load and closes any ObnorixDialog that appears. The
 * body then reads private controls by name through the Ui helpers and checks labels, grid cells,
 * paging state or an exported workbook.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Obnorix.Commons.Consts;
using Obnorix.Commons.Models;
using Obnorix.Controls.Buttons;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.TabControls;
using Obnorix.Controls.Toolbars;
using Obnorix.Helpers;
using Obnorix.Models.Tables.Systems.Users;
using Obnorix.ServiceClients;
using Obnorix.Tests.Server;
using Obnorix.Views.Persons.Teachers;
using Xunit;
using static Obnorix.Tests.Ui;

namespace Obnorix.Tests.TeacherFile
{
    /// <summary>
    /// The teacher file view (TeacherFileView) against the stand-in server on loopback: the teacher load,
    /// an edit through TeacherEditForm seen after the reload, the course query's enrolment and progress cells, and the
    /// paging of the attendance history.
    /// </summary>
    public class TeacherFileTests : IClassFixture<StandInServerFixture>
    {
        /// <summary>
        /// Non-public instance members: used for private load methods and export handlers that the
        /// Ui helpers do not cover.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every test and resets the
        /// static UserHelper and AppBaseLocator state that an earlier test may have changed.
        /// </summary>
        public TeacherFileTests()
        {
            // Points every service client at the fixture's local server.
            ServiceClientConfig.EndPointBaseHost = "http://localhost:4763";
            // The seeded admin: every right of AuthorityConst, not limited to a school.
            UserHelper.SetFunDic(string.Concat(typeof(AuthorityConst).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.FieldType == typeof(int)).Select(f => (int)f.GetValue(null)).Distinct().Select(id => id + "|false,")));
            // The logged-in user that the view and its edit form read.
            UserHelper.LoginUser = new LoginUser { Id = 1, UserName = "demo", PrimarySchoolId = 1 };
            // The schools the login hands out (ServerData.json).
            AppBaseLocator.SchoolComboList = new List<ComboBoxEntry> { new ComboBoxEntry("东区校区", 1), new ComboBoxEntry("西区校区", 2) };
        }




        /// <summary>Runs the body on an STA thread with a teacher file view of the teacher, rendered (loaded) in its tab page.</summary>
        private static void WithView(int teacherId, Action<TeacherFileView> body)
        {
            // Set on the view's thread and rethrown after Join, so a failure inside the body fails
            // the test.
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    // The view is disposed when the body returns, along with its child controls.
                    using (var view = new TeacherFileView())
                    {
                        // Closes every open ObnorixDialog every 100 ms, so a message box cannot
                        // keep a body waiting.
                        var closer = new System.Windows.Forms.Timer { Interval = 100 };
                        closer.Tick += (sender, e) =>
                        {
                            foreach (ObnorixDialog dialog in Application.OpenForms.OfType<ObnorixDialog>().ToList())
                            {
                                dialog.Close();
                            }
                        };
                        closer.Start();
                        // TeacherId must be set before RenderView, which starts the load for that
                        // teacher.
                        view.TeacherId = teacherId;
                        // Reading Handle creates the window handle before the view is rendered.
                        IntPtr handle = view.Handle;
                        view.RenderView(new ETabPage(view, null));
                        // _teacher is set once the teacher load has finished, so each body starts
                        // from a loaded view.
                        WaitFor(() => Field<object>(view, "_teacher") != null);
                        body(view);
                        closer.Stop();
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
            {
                throw new Exception("in the view's thread", failure);
            }
        }

        [Fact]
        public void TheViewLoadsTheTeacherAndItsSubjects()
        {
            WithView(2, view =>
            {
                // The name label shows "-" until the teacher's data has been applied.
                WaitFor(() => Field<LabelControl>(view, "lblHeadName").Text != "-");
                Assert.Equal("李强", Field<LabelControl>(view, "lblHeadName").Text);
                Assert.Equal("T002", Field<LabelControl>(view, "lblNum").Text);
                Assert.Equal("东区校区", Field<LabelControl>(view, "lblSchoolName").Text);
                var subjects = ((IEnumerable)Field<ListBoxControl>(view, "lbTeacherSubject").DataSource).Cast<string>();
                // The subjects must match in this order, the order of the list's data source.
                Assert.Equal(new[] { "英语", "数学" }, subjects);
            });
        }

        [Fact]
        public void AnEditOfTheTeacherShowsAfterTheReload()
        {
            DateTime birth = new DateTime(1990, 5, 6);
            WithView(4, view =>
            {
                // TeacherEditForm opens modal from the view's "编辑" button; the birth date and work type are set and saved.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                // btnSet_Click opens the edit form modally, so this timer on the same message loop
                // fills it in; Visible keeps it from acting on a form that exists but is not yet
                // shown.
                timer.Tick += (sender, e) =>
                {
                    TeacherEditForm form = Application.OpenForms.OfType<TeacherEditForm>().FirstOrDefault();
                    if (form != null && form.Visible)
                    {
                        timer.Stop();
                        Field<DateEdit>(form, "dateBirth").EditValue = birth;
                        // Work type 0, which the view then shows as 兼职.
                        Field<LookUpEdit>(form, "cmbWorkType").EditValue = 0;
                        Invoke(form, "btnSave_Click");
                    }
                };
                timer.Start();
                // Invoked after the timer starts, because the handler does not return until the
                // modal form closes.
                Invoke(view, "btnSet_Click");
                // ToShortDateString uses the current culture; the label is compared to it as text.
                WaitFor(() => Field<LabelControl>(view, "lblBornDate").Text == birth.ToShortDateString());
                Assert.Equal(birth.ToShortDateString(), Field<LabelControl>(view, "lblBornDate").Text);
                Assert.Equal("兼职", Field<LabelControl>(view, "lblPosition").Text);
            });
            // A new view reads it back from the server.
            WithView(4, view =>
            {
                // The second WithView builds a new view that loads from the server, so this checks
                // that the edit was stored, not only displayed.
                Assert.Equal(birth.ToShortDateString(), Field<LabelControl>(view, "lblBornDate").Text);
                Assert.Equal("兼职", Field<LabelControl>(view, "lblPosition").Text);
            });
        }

        [Fact]
        public void TheCourseQueryShowsEnrolmentAndLessonProgress()
        {
            WithView(1, view =>
            {
                // The teacher's one course (初一数学提高班): two of 20 places taken, one of its three lessons confirmed.
                view.TabControl.SelectedTab = Field<TabPage>(view, "tabPageCourse");
                // Selecting the course tab starts the course query; the grid's DataSource stays
                // null until it returns.
                WaitFor(() => Field<GridControl>(view, "gridCourseQuery").DataSource != null);
                var grid = Field<GridView>(view, "gridViewCourseQuery");
                // Enrolment reads taken/places, so 2 of 20 shows as 2/20; progress reads
                // confirmed/total lessons, so 1 of 3 shows as 1/3.
                Assert.Equal("2/20", grid.GetRowCellDisplayText(0, Field<GridColumn>(view, "colStudentPercetage")));
                Assert.Equal("1/3", grid.GetRowCellDisplayText(0, Field<GridColumn>(view, "colLessonProgress")));
            });
        }

        [Fact]
        public void TheAttendanceTabAsksThirtyLessonsAndSixHistoryRowsAPage()
        {
            WithView(1, view =>
            {
                // The two loads share one request; each must be sent with its own page size.
                view.TabControl.SelectedTab = Field<TabPage>(view, "tabPageAttendance");
                PaginateToolbar attend = Field<PaginateToolbar>(view, "paginateToolbarAttend");
                PaginateToolbar history = Field<PaginateToolbar>(view, "teacherHistoryPaginateToolbar");
                // Each toolbar gets a Pagination only after its own load returns.
                WaitFor(() => attend.Pagination != null && history.Pagination != null);
                // The different sizes, 30 and 6, show that each load went out with its own page
                // size through the shared request.
                Assert.Equal(30, attend.Pagination.PageMaxRowCount);
                Assert.Equal(6, history.Pagination.PageMaxRowCount);
            });
        }

        [Fact]
        public void TheAttendanceExportWritesTheTeacherRecordsOfEveryPage()
        {
            WithView(1, view =>
            {
                // November and December hold the teacher's two attendance records (11-20 and 12-07); one lesson a page.
                Field<CustomDateControl>(view, "attendCustomDate").SelectDateModel = new CustomDateModel { StartDateTime = "2026-11-01", EndDateTime = "2026-12-31" };
                // Both loads read one shared request, so each page-size update has to come right
                // before its own load.
                view.UpdatePaginationToAttendanceRequest(30, 1);
                // The attendance load is private, so it is called by reflection.
                typeof(TeacherFileView).GetMethod("AsynLoadAttendHistoryDataWithRequest", Private).Invoke(view, null);
                view.UpdatePaginationToAttendanceRequest(6, 1);
                view.AsynLoadHistoryDataWithRequest();
                // Both grids must hold rows before the export starts.
                WaitFor(() => Field<GridView>(view, "gridViewAttend").RowCount > 0 && Field<GridView>(view, "gridViewTeacherHistory").RowCount > 0);
                // The login hands out the schools' report remarks that head the file.
                AppBaseLocator.ReportRemarkList = new List<Obnorix.Models.Tables.Systems.Remarks.ReportRemark>();
                ExportButton button = Field<ExportButton>(view, "btnAttendExport");
                // With one row a page, the export must fetch every page to collect both records,
                // which lie on different pages.
                button.PerPageMaxCount = 1;
                var args = new ExportButton.ExportExcelArgs();
                // A unique temp file; the .xls extension matches the HSSF workbook reader used
                // below.
                args.SimpleExport.ExportPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
                args.SimpleExport.PerPageMaxRowCount = args.SimpleExport.PageMaxRowCount = 1;

                // Called directly with the button as sender; the export finishes in the background
                // and then sets IsExportFinsh.
                typeof(TeacherFileView).GetMethod("btnAttendExport_ButtonExportExcel", Private).Invoke(view, new object[] { button, args });
                WaitFor(() => button.IsExportFinsh);
                var cells = new List<string>();
                using (var file = System.IO.File.OpenRead(args.SimpleExport.ExportPath))
                {
                    // Only the first sheet is read, and every row's cells are flattened to text; a
                    // row that NPOI returns as null adds nothing.
                    var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(file).GetSheetAt(0);
                    for (int r = 0; r <= sheet.LastRowNum; r++)
                    {
                        cells.AddRange(sheet.GetRow(r) == null ? new string[0] : sheet.GetRow(r).Cells.Select(c => c.ToString()));
                    }
                }
                // Both records must appear somewhere in the sheet, whichever page each came from.
                Assert.Contains("2026-12-07", cells);
                Assert.Contains("2026-11-20", cells);
            });
        }

        [Fact]
        public void TheAttendanceHistoryIsPagedLatestFirst()
        {
            WithView(1, view =>
            {
                // December 2026 holds the teacher's three lessons (7th, 14th and 21st); two a page.
                Field<CustomDateControl>(view, "attendCustomDate").SelectDateModel = new CustomDateModel { StartDateTime = "2026-12-01", EndDateTime = "2026-12-31" };
                PaginateToolbar toolbar = Field<PaginateToolbar>(view, "paginateToolbarAttend");
                MethodInfo load = typeof(TeacherFileView).GetMethod("AsynLoadAttendHistoryDataWithRequest", Private);

                // Two rows a page, first page.
                view.UpdatePaginationToAttendanceRequest(2, 1);
                load.Invoke(view, null);
                // Waits until the toolbar reports page 1 as current.
                WaitFor(() => toolbar.Pagination != null && toolbar.Pagination.CurrPageNum == 1);
                var rows = (DataTable)Field<GridControl>(view, "gridAttend").DataSource;
                // Latest first: the first page holds the two latest lessons, in descending order.
                Assert.Equal(new[] { "2026-12-21 09:00~10:30", "2026-12-14 09:00~10:30" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["CourseDateTime"]));
                // Three records at two a page give ceil(3 / 2) = 2 pages, so the last page is 2.
                Assert.Equal(3, toolbar.Pagination.TotalRecordCount);
                Assert.Equal(2, toolbar.Pagination.LastPageNum);

                // The same size, moving to page 2.
                view.UpdatePaginationToAttendanceRequest(2, 2);
                load.Invoke(view, null);
                WaitFor(() => toolbar.Pagination.CurrPageNum == 2);
                rows = (DataTable)Field<GridControl>(view, "gridAttend").DataSource;
                // The last page holds the one remaining, earliest lesson, and the next-page button
                // is disabled.
                Assert.Equal(new[] { "2026-12-07 09:00~10:30" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["CourseDateTime"]));
                Assert.False(toolbar.Pagination.IsNextPageBtnEnabled);
            });
        }
    }
}
