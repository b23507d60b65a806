using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Courses.Teachers;
using Obnorix.Models.Responses.Courses.Teachers;
using Obnorix.Models.Tables.Courses.Teachers;
using Obnorix.Models.Tables.Systems.Users;
using Obnorix.ServiceClients;
using Obnorix.ServiceClients.Courses;
using Obnorix.Tests.Server;
using Obnorix.Views.Courses.Teachers;
using Xunit;

namespace Obnorix.Tests.Arrange
{
    /// <summary>
    /// The weekly arrangement view (CourseDetailArrangeHomeView) through its own code, against the
    /// stand-in server on loopback with the seeded school 1 (rooms 1 and 2, lesson 1 09:00~10:30,
    /// lesson 2 14:00~15:30, teacher 1's course 1 on 2026-12-14 lesson 1 in room 1).
    /// </summary>
    public class ArrangeTests : IClassFixture<StandInServerFixture>
    {
        /// <summary>
        /// Private reaches the view's private instance fields and methods, and also
        /// ObnorixDialog._content; PrivateStatic reaches the view's private const column names.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private const BindingFlags PrivateStatic = BindingFlags.NonPublic | BindingFlags.Static;

        /// <summary>
        /// xUnit builds a new instance of the class for each test, so these static settings are
        /// rewritten before every test.
        /// </summary>
        public ArrangeTests()
        {
            ServiceClientConfig.EndPointBaseHost = Obnorix.Server.WcfHosts.BaseAddress;
            UserHelper.LoginUser = new LoginUser { Id = 1, UserName = "demo", TeacherId = 0 };
            AppBaseLocator.SchoolComboList = new List<ComboBoxEntry> { new ComboBoxEntry("东区校区", 1), new ComboBoxEntry("西区校区", 2) };
        }

        /// <summary>
        /// Get and Set go by field name: if a field in the view is renamed, GetField returns null
        /// and the call throws NullReferenceException at run time, not at compile time.
        /// </summary>
        private static object Get(object view, string field)
        {
            return typeof(CourseDetailArrangeHomeView).GetField(field, Private).GetValue(view);
        }

        private static void Set(object view, string field, object value)
        {
            typeof(CourseDetailArrangeHomeView).GetField(field, Private).SetValue(view, value);
        }

        /// <summary>
        /// Reads the literal of a private const string, so the tests use the same column names the
        /// view uses.
        /// </summary>
        private static string Const(string name)
        {
            return (string)typeof(CourseDetailArrangeHomeView).GetField(name, PrivateStatic).GetRawConstantValue();
        }

        /// <summary>
        /// GetMethod throws AmbiguousMatchException if the name is overloaded, and an exception
        /// thrown inside the method arrives wrapped in TargetInvocationException.
        /// </summary>
        private static object Call(object view, string method, params object[] args)
        {
            return typeof(CourseDetailArrangeHomeView).GetMethod(method, Private).Invoke(view, args);
        }

        /// <summary>Runs the action on an STA thread with a view (opened from the menu: no CourseInfoParam) in a shown form.</summary>
        private static void WithView(Action<CourseDetailArrangeHomeView> action)
        {
            // Catching on the UI thread keeps a failure from ending the process as an unhandled
            // thread exception; it is rethrown below as the inner exception once the thread has
            // joined.
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var form = new Form())
                    {
                        // No CourseInfoParam is set here; the view and form are disposed when the
                        // action returns.
                        var view = new CourseDetailArrangeHomeView { Dock = DockStyle.Fill };
                        form.Controls.Add(view);
                        // Button.PerformClick does nothing unless the button can be selected,
                        // which needs it visible as well as enabled, so the form is shown.
                        form.Show();
                        action(view);
                    }
                }
                catch (Exception ex) { error = ex; }
            });
            // Windows Forms controls need a single-threaded apartment, and the test thread is not
            // set up as one.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception("UI thread failed", error);
            }
        }

        /// <summary>The teacher tree with school 1's teachers 1 and 2, as the view builds it from GetAll.</summary>
        private static void FillTeacherTree(CourseDetailArrangeHomeView view)
        {
            // The columns are the ones InitTreeTeacher reads; the subjects table joins to teachers
            // by TeacherId.
            var teachers = new DataTable();
            teachers.Columns.Add("Id", typeof(int));
            teachers.Columns.Add("Name", typeof(string));
            teachers.Columns.Add("SchoolId", typeof(int));
            teachers.Columns.Add("Sex", typeof(int));
            teachers.Rows.Add(1, "王丽", 1, 2);
            teachers.Rows.Add(2, "李强", 1, 1);
            var subjects = new DataTable();
            subjects.Columns.Add("TeacherId", typeof(int));
            subjects.Columns.Add("SubjectName", typeof(string));
            subjects.Rows.Add(1, "数学");
            subjects.Rows.Add(2, "英语");
            // Filling the tree directly avoids the service call the view would make to load
            // teachers.
            Call(view, "InitTreeTeacher", teachers, subjects);
        }

        [Fact]
        public void ALessonArrangedAndSavedThroughTheView_IsReadBack()
        {
            DateTime lessonDate = new DateTime(2027, 1, 5); // a Tuesday within school 1's lesson tag
            var messages = new List<string>();
            WithView(view =>
            {
                // The focus the save uses is set directly instead of by clicking a school and a
                // teacher in the tree.
                Set(view, "focusSchoolId", 1);
                Set(view, "focusTeacherId", 1);
                FillTeacherTree(view);

                // The pending lesson a drop of course 1 onto lesson 2 in room 1 adds, in the list the drop shows.
                ((SplitContainerControl)Get(view, "splitContainerCtrlCourse")).Panel2.Show();
                DataTable pending = (DataTable)Get(view, "_newCourseDetailTable");
                DataRow row = pending.NewRow();
                // Column names come from the view's constants where it has them; the values match
                // the seeded lesson 2 (14:00~15:30) and room 1.
                row[Const("G_NEW_COURSE_DETAIL_ID")] = 0;
                row["CourseDate"] = lessonDate;
                row["CourseId"] = 1;
                row["ShortName"] = "数学提高";
                row["LessonId"] = 2;
                row["Starttime"] = "14:00~15:30";
                row["RoomId"] = 1;
                row["RoomName"] = "101教室";
                row["LessonTagId"] = 1;
                row[Const("G_NEW_VALID_DATE")] = new DateTime(2027, 1, 31);
                row[Const("G_NEW_IS_NEW")] = true;
                row["IsNormalTime"] = true;
                row["NoteStarttime"] = "14:00";
                row["NoteEndtime"] = "15:30";
                pending.Rows.Add(row);

                // "Clone several weeks?" is answered with "save directly", "save?" with yes; others are read and closed.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                // ShowDialog runs its own message loop, so this Windows Forms timer still ticks
                // while a dialog is open; setting DialogResult closes that dialog. ToList takes a
                // copy because closing a dialog changes Application.OpenForms during the loop.
                timer.Tick += (sender, e) =>
                {
                    foreach (ObnorixDialog dialog in Application.OpenForms.OfType<ObnorixDialog>().ToList())
                    {
                        string content = (string)typeof(ObnorixDialog).GetField("_content", Private).GetValue(dialog);
                        messages.Add(content);
                        dialog.DialogResult = content.Contains("克隆多周") ? DialogResult.No : DialogResult.Yes;
                    }
                };
                // Every dialog text is kept in messages for the assertion after the view is gone.
                timer.Start();
                // 提交排课, enabled by the pending lesson (a click on a disabled button does nothing).
                ((Button)Get(view, "btnSaveEdit")).PerformClick();
                // Waits until the view has emptied the pending table or 30 seconds pass; DoEvents
                // pumps the messages the timer ticks need. On a timeout the test goes on and the
                // read-back assertion decides.
                DateTime until = DateTime.Now.AddSeconds(30);
                while (pending.Rows.Count > 0 && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
                timer.Stop();
            });

            Assert.Contains(messages, m => m.Contains("确定无误并保存本次安排"));
            // Reads back through a new client, not the view: from Tuesday 2027-01-05 to lessonDate
            // plus 5 days, Sunday 2027-01-10.
            var req = new TeacherCourseDetailForArrangeRequest { SchoolId = 1, TeacherId = 1, WeekStartDate = lessonDate, WeekEndDate = lessonDate.AddDays(5) };
            TeacherCourseDetailResponse resp = new CourseDetailServiceClient().GetTeacherArrangeCourse(req);
            Assert.Equal(ServiceRespCode.SUCCESS, resp.RespCode);
            Assert.Contains(resp.TeacherWeekCourseTable.Rows.Cast<DataRow>(),
                r => (DateTime)r["CourseDate"] == lessonDate && (int)r["LessonId"] == 2 && (int)r["CourseId"] == 1);
        }

        [Fact]
        public void OpenedFromACourseFile_FocusesTheCoursesTeacherAndRowOnceTheTreeHasLoaded()
        {
            // As 在课表排课 opens it: the course's school, teacher and course in CourseInfoParam.
            object teacherId = null, courseId = null;
            WithView(view =>
            {
                // CourseInfoParam must be set before RenderView, which reads it to choose the
                // school, teacher and course to focus.
                view.CourseInfoParam = new CourseInfoParam { SchoolId = 1, TeacherId = 1, CourseId = 1 };
                view.RenderView(null);
                var courses = (DevExpress.XtraGrid.Views.Grid.GridView)Get(view, "gridViewTeacherCourse");
                // The focus is read only after the course grid has a data source, as the test name
                // requires focus once loading is done.
                Ui.WaitFor(() => courses.GridControl.DataSource != null);
                var tree = (DevExpress.XtraTreeList.TreeList)Get(view, "treeTeacher");
                // With no focused node teacherId stays null, Convert.ToInt32(null) gives 0, and
                // the assertion fails on 0 instead of throwing on the UI thread.
                teacherId = tree.FocusedNode == null ? null : tree.FocusedNode["TeacherId"];
                courseId = courses.GetFocusedRowCellValue("CourseId");
            });
            Assert.Equal(1, Convert.ToInt32(teacherId));
            Assert.Equal(1, Convert.ToInt32(courseId));
        }

        [Fact]
        public void ALessonOverlappingAnotherOfTheSameTeacherOrRoom_IsReported()
        {
            // The view's own rule, on a day grid with rooms 1 and 2 and lessons 09:00~10:30,
            // 10:00~11:30 and 14:00~15:30, teacher 1 holding the first lesson in room 1.
            var conflicts = new Dictionary<string, CourseConflict>();
            WithView(view =>
            {
                // InitWeekdayTableColumn builds the day grid with one column per room named by the
                // prefix and the room Id, so roomPrefix + 1 is room 1's column.
                var rooms = new DataTable();
                rooms.Columns.Add("Id", typeof(int));
                rooms.Columns.Add("Name", typeof(string));
                rooms.Columns.Add("Size", typeof(int));
                rooms.Rows.Add(1, "101教室", 20);
                rooms.Rows.Add(2, "102教室", 12);
                DataTable day = (DataTable)Call(view, "InitWeekdayTableColumn", rooms);
                string hasArranged = Const("G_WEEKDAY_F_HAS_ARRANGED");
                string roomPrefix = Const("COL_ROOM_FIELDNAME_PREFIX");
                // Lesson 2 (10:00~11:30) overlaps lesson 1 (09:00~10:30) by 30 minutes; lesson 3
                // (14:00~15:30) overlaps neither.
                foreach (var lesson in new[] { new object[] { 1, "09:00~10:30" }, new object[] { 2, "10:00~11:30" }, new object[] { 3, "14:00~15:30" } })
                {
                    DataRow r = day.NewRow();
                    r[hasArranged] = false;
                    r["LessonId"] = lesson[0];
                    r["Starttime"] = lesson[1];
                    day.Rows.Add(r);
                }
                // The cell type is private to the view, so it is taken from the column's DataType
                // and built with its non-public constructor allowed.
                Type cellType = day.Columns[roomPrefix + 1].DataType;
                object cell = Activator.CreateInstance(cellType, true);
                cellType.GetProperty("TeacherId").SetValue(cell, 1);
                cellType.GetProperty("StartTime").SetValue(cell, "09:00");
                cellType.GetProperty("EndTime").SetValue(cell, "10:30");
                cellType.GetProperty("CourseShortName").SetValue(cell, "数学提高");
                day.Rows[0][roomPrefix + 1] = cell;
                // Row 0 is flagged as arranged to agree with the cell placed in room 1.
                day.Rows[0][hasArranged] = true;
                // CourseDropConflictDete takes column indexes, not names.
                int room1 = day.Columns.IndexOf(roomPrefix + 1);
                int room2 = day.Columns.IndexOf(roomPrefix + 2);

                Set(view, "focusTeacherId", 1);
                // The row argument and times agree: row 1 is 10:00~11:30 and row 2 is 14:00~15:30.
                // focusTeacherId decides whose drop it is.
                conflicts["same teacher, same room"] = (CourseConflict)Call(view, "CourseDropConflictDete", day, 1, room1, "10:00", "11:30", null);
                conflicts["same teacher, other room"] = (CourseConflict)Call(view, "CourseDropConflictDete", day, 1, room2, "10:00", "11:30", null);
                conflicts["same teacher, later lesson"] = (CourseConflict)Call(view, "CourseDropConflictDete", day, 2, room1, "14:00", "15:30", null);
                Set(view, "focusTeacherId", 2);
                conflicts["other teacher, same room"] = (CourseConflict)Call(view, "CourseDropConflictDete", day, 1, room1, "10:00", "11:30", null);
                conflicts["other teacher, other room"] = (CourseConflict)Call(view, "CourseDropConflictDete", day, 1, room2, "10:00", "11:30", null);
            });
            // Same teacher and room gives both flags; same teacher, other room only a lesson
            // clash; other teacher, same room only a room clash; no overlap in time, or neither
            // teacher nor room shared, gives null.
            Assert.True(conflicts["same teacher, same room"].IsRoomConflict && conflicts["same teacher, same room"].IsLessonConflict);
            Assert.True(!conflicts["same teacher, other room"].IsRoomConflict && conflicts["same teacher, other room"].IsLessonConflict);
            Assert.Null(conflicts["same teacher, later lesson"]);
            Assert.True(conflicts["other teacher, same room"].IsRoomConflict && !conflicts["other teacher, same room"].IsLessonConflict);
            Assert.Null(conflicts["other teacher, other room"]);

            // The server's check of lessons cloned over weeks, against teacher 1's saved lesson of
            // Monday 2026-12-14 (lesson 1, 09:00~10:30, room 1).
            Func<int, int, DataRow[]> detect = (teacherId, roomId) => new CourseDetailServiceClient().ConflictDetect(new CourseDetailConflictDetectReq
            {
                StartDate = new DateTime(2026, 12, 14), EndDate = new DateTime(2026, 12, 20), TeacherId = teacherId,
                CloneDetailConflictDetectList = new List<CourseDetailConflictDetect>
                {
                    new CourseDetailConflictDetect { LessonId = 1, WeekdayId = 0, RoomId = roomId, StartTime = "10:00", EndTime = "11:00" }
                }
            }).CloneDetailConflictTable.Rows.Cast<DataRow>().ToArray();
            // Teacher 1 in room 2 at 10:00~11:00 overlaps the saved 09:00~10:30 by 30 minutes, so
            // only a lesson conflict; teacher 2 in room 1 gives only a room conflict; teacher 2 in
            // room 2 gives none.
            Assert.Equal(new[] { CourseDetailConflictDetect.CONFLICT_LESSON }, detect(1, 2).Select(r => (int)r["ConflictType"]));
            Assert.Equal(new[] { CourseDetailConflictDetect.CONFLICT_ROOM }, detect(2, 1).Select(r => (int)r["ConflictType"]));
            Assert.Empty(detect(2, 2));
            // WeekdayId 0 is matched against Monday 2026-12-14, the date the conflict row carries.
            Assert.Equal(new DateTime(2026, 12, 14), (DateTime)detect(1, 2)[0]["CourseDate"]);
        }
    }
}
