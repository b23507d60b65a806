using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Obnorix.Commons.Consts;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.TabControls;
using Obnorix.Helpers;
using Obnorix.Models.Tables.Systems.Users;
using Obnorix.ServiceClients;
using Obnorix.Server;
using Obnorix.Tests.Server;
using Obnorix.Views.Courses.Teachers;
using Xunit;
using static Obnorix.Tests.Ui;

namespace Obnorix.Tests.CourseFile
{
    /// <summary>
    /// The course file view (CourseEditView) against the stand-in server on loopback: its load, the
    /// base-information edit through CourseDetailForm, and the remark save, each seen after a reload.
    /// </summary>
    public class CourseFileTests : IClassFixture<StandInServerFixture>
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public CourseFileTests()
        {
            ServiceClientConfig.EndPointBaseHost = "http://localhost:4763";
            // The seeded admin: every right of AuthorityConst, not limited to a school.
            UserHelper.SetFunDic(string.Concat(typeof(AuthorityConst).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.FieldType == typeof(int)).Select(f => (int)f.GetValue(null)).Distinct().Select(id => id + "|false,")));
            UserHelper.LoginUser = new LoginUser { Id = 1, UserName = "demo", PrimarySchoolId = 1 };
        }




        /// <summary>Runs the body on an STA thread with a course file view of the course, rendered (loaded) in its tab page.</summary>
        private static void WithView(int courseId, Action<CourseEditView> body, DialogResult answer = DialogResult.Cancel)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var view = new CourseEditView())
                    {
                        // Message boxes the view raises (e.g. "保存备注成功") are answered (closed) as they open.
                        var closer = new System.Windows.Forms.Timer { Interval = 100 };
                        closer.Tick += (sender, e) =>
                        {
                            foreach (ObnorixDialog dialog in Application.OpenForms.OfType<ObnorixDialog>().ToList())
                            {
                                dialog.DialogResult = answer;
                            }
                        };
                        closer.Start();
                        view.CourseId = courseId;
                        // In a page as large as the main window's (1600x1000 screen) before its handle, as the program shows it.
                        var page = new ETabPage(view, null) { Size = new Size(1282, 833) };
                        IntPtr handle = view.Handle;
                        view.RenderView(page);
                        WaitFor(() => Field<object>(view, "_courseInfo") != null);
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
        public void TheViewLoadsTheCourseItsLessonsAndStudents()
        {
            WithView(3, view =>
            {
                WaitFor(() => Field<LabelControl>(view, "lblShortName").Text != "-");
                Assert.Equal("钢琴", Field<LabelControl>(view, "lblShortName").Text);
                Assert.Equal("西区校区", Field<LabelControl>(view, "lblSchoolName").Text);
                var lessons = (DataTable)Field<GridControl>(view, "gridCourseArr").DataSource;
                Assert.Equal(2, lessons.Rows.Count);
                Assert.Equal("19:00~20:30", lessons.Rows[0]["StartEndTime"]);
                Assert.Equal("1 人", Field<LabelControl>(view, "lblStudentCount").Text);
                // The lesson grid fits its tab page, so its right-hand 学员 and 操作 columns are on screen.
                GridControl grid = Field<GridControl>(view, "gridCourseArr");
                Assert.True(grid.Right <= grid.Parent.ClientSize.Width, grid.Bounds + " in " + grid.Parent.ClientSize);
            });
        }

        [Fact]
        public void AnEditOfTheBaseInformationShowsAfterTheReload()
        {
            WithView(3, view =>
            {
                // CourseDetailForm opens modal from the view's "编辑" button; its remark is typed and saved.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    CourseDetailForm form = Application.OpenForms.OfType<CourseDetailForm>().FirstOrDefault();
                    // Saved once the form has loaded the course (its save button is enabled then).
                    if (form != null && form.Visible && Field<Control>(form, "btnOk").Enabled)
                    {
                        timer.Stop();
                        Field<MemoEdit>(form, "txtRemark").Text = "周末小班";
                        Invoke(form, "btnOk_Click");
                    }
                };
                timer.Start();
                Invoke(view, "btnCourseSet_Click");
                WaitFor(() => Field<LabelControl>(view, "lblRemarks").Text == "周末小班");
                Assert.Equal("周末小班", Field<LabelControl>(view, "lblRemarks").Text);
            });
            // A new view reads it back from the server.
            WithView(3, view => Assert.Equal("周末小班", Field<LabelControl>(view, "lblRemarks").Text));
        }

        [Fact]
        public void ALessonsDeleteButton_RemovesTheLesson()
        {
            int lessonId = 0;
            WithView(1, view =>
            {
                // The last lesson (2026-12-21, still waiting for its attendance); 删除 is the rightmost
                // button of its 操作 cell, clicked there (the question "确定要删除该课节？" is answered OK).
                GridControl grid = Field<GridControl>(view, "gridCourseArr");
                var lessons = (DataTable)grid.DataSource;
                int row = lessons.Rows.Count - 1;
                lessonId = (int)lessons.Rows[row]["Id"];
                Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["colOperate"].Index, row, false);
                var click = new MouseEventArgs(MouseButtons.Left, 1, cell.Right - 4, cell.Y + cell.Height / 2, 0);
                foreach (string handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                {
                    typeof(Control).GetMethod(handler, Private).Invoke(grid, new object[] { click });
                }
                WaitFor(() => lessons.Select("Id=" + lessonId).Length == 0);
                Assert.Empty(lessons.Select("Id=" + lessonId));
            }, DialogResult.OK);
            // A new view reads the course's lessons back from the server.
            WithView(1, view => Assert.Empty(((DataTable)Field<GridControl>(view, "gridCourseArr").DataSource).Select("Id=" + lessonId)));
        }

        [Fact]
        public void ShiftingLessonsToAnotherTeacher_TakesAlongOnlyTheStudentsOfThoseLessons()
        {
            // Course 1's students (刘思雨, 张一鸣) hold its lessons once the view has shown them; a
            // lesson added afterwards (as 填表单排课 adds one) is held by nobody.
            WithView(1, view => { });
            int emptyLessonId;
            Store store = Store.Current;
            lock (store.Sync)
            {
                emptyLessonId = store.CourseDetails.Max(d => d.Id) + 1;
                store.CourseDetails.Add(new CourseDetailRow { Id = emptyLessonId, CourseId = 1, CourseDate = new DateTime(2026, 12, 28), LessonId = 1, RoomId = 1, TeacherId = 1 });
            }
            AppBaseLocator.TeacherDt = new DataTable();
            AppBaseLocator.TeacherDt.Columns.Add("Id", typeof(int));
            AppBaseLocator.TeacherDt.Columns.Add("Name", typeof(string));
            AppBaseLocator.TeacherDt.Columns.Add("SchoolId", typeof(int));
            AppBaseLocator.TeacherDt.Rows.Add(1, "王丽", 1);
            AppBaseLocator.TeacherDt.Rows.Add(2, "李强", 1);

            int emptyCourseId = Shift(emptyLessonId);
            int heldCourseId = Shift(2);
            WithView(emptyCourseId, view => Assert.Equal("0 人", Field<LabelControl>(view, "lblStudentCount").Text));
            WithView(heldCourseId, view =>
            {
                Assert.Equal("2 人", Field<LabelControl>(view, "lblStudentCount").Text);
                Assert.Equal("2/0", ((DataTable)Field<GridControl>(view, "gridCourseArr").DataSource).Rows[0]["ApplyTrialCount"]);
            });
        }

        /// <summary>Moves one lesson of course 1 to 李强 through CourseShiftForm (转移 pressed once it is shown); answers the new course's Id.</summary>
        private static int Shift(int lessonId)
        {
            int newCourseId = 0;
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    // The ticked lessons as the view's 转移教师 hands them on.
                    var lessons = new DataTable();
                    lessons.Columns.Add("CourseDate", typeof(DateTime));
                    lessons.Columns.Add("StartEndTime", typeof(string));
                    lessons.Columns.Add("RoomId", typeof(int));
                    lessons.Columns.Add("RoomName", typeof(string));
                    lessons.Columns.Add("Id", typeof(int));
                    lessons.Columns.Add("Conflict", typeof(int));
                    lessons.Columns.Add("LessonTagId", typeof(int));
                    lessons.Columns.Add("LessonId", typeof(int));
                    lessons.Columns.Add("IsNormalTime", typeof(bool));
                    lessons.Columns.Add("ConflictPrompt", typeof(string));
                    lessons.Rows.Add(new DateTime(2026, 12, 14), "09:00~10:30", 1, "101教室", lessonId, 0, 1, 1, true, "");
                    var form = new CourseShiftForm();
                    var timer = new System.Windows.Forms.Timer { Interval = 1000 };
                    timer.Tick += (sender, e) =>
                    {
                        timer.Stop();
                        Invoke(form, "btnOk_Click");
                    };
                    form.Shown += (sender, e) => timer.Start();
                    form.ShowCourseShiftForm(lessons, false, 1, 1, "数学提高", 1);
                    newCourseId = form.NewCourseId;
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            Assert.Null(failure);
            Assert.NotEqual(0, newCourseId);
            return newCourseId;
        }

        [Fact]
        public void SavingRemarksSendsTheChangedRemarkAndAReloadShowsIt()
        {
            int lessonId = 0;
            WithView(2, view =>
            {
                var lessons = (DataTable)Field<GridControl>(view, "gridCourseArr").DataSource;
                lessonId = (int)lessons.Rows[1]["Id"];
                lessons.Rows[1]["Remark"] = "带练习册";
                Invoke(view, "btnSaveRemarks_Click");
                // After the save the loaded remark (OriginRemark) follows the saved one.
                WaitFor(() => "带练习册".Equals(lessons.Rows[1]["OriginRemark"]));
                Assert.Equal("带练习册", lessons.Rows[1]["OriginRemark"]);
            });
            WithView(2, view =>
            {
                var lessons = (DataTable)Field<GridControl>(view, "gridCourseArr").DataSource;
                Assert.Equal("带练习册", lessons.Select("Id=" + lessonId)[0]["Remark"]);
            });
        }
    }
}
