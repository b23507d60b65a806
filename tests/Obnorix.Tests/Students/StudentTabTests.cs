using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Obnorix.Commons.Consts;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.TabControls;
using Obnorix.FrontBase.Controls.Images;
using Obnorix.Helpers;
using Obnorix.Models.Tables.Courses.Students;
using Obnorix.Models.Tables.Systems.Users;
using Obnorix.ServiceClients;
using Obnorix.Tests.Server;
using Obnorix.ViewModels.Courses.Students;
using Obnorix.Views.Courses.Teachers;
using Obnorix.Views.Finances.StudentFinances;
using Xunit;
using static Obnorix.Tests.Ui;

namespace Obnorix.Tests.Students
{
    /// <summary>
    /// The course file's students tab (CourseEditView "学员报读") against the stand-in server on loopback:
    /// a sign-up through its own forms (student, lessons, payment) and a removal through the leave form.
    /// </summary>
    public class StudentTabTests : IClassFixture<StandInServerFixture>
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public StudentTabTests()
        {
            ServiceClientConfig.EndPointBaseHost = "http://localhost:4763";
            // The seeded admin: every right of AuthorityConst, not limited to a school.
            UserHelper.SetFunDic(string.Concat(typeof(AuthorityConst).GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.FieldType == typeof(int)).Select(f => (int)f.GetValue(null)).Distinct().Select(id => id + "|false,")));
            UserHelper.LoginUser = new LoginUser { Id = 1, UserName = "demo", PrimarySchoolId = 1 };
        }




        /// <summary>
        /// Runs the body on an STA thread; message boxes are closed as they open and each dialog of a type in
        /// <paramref name="drive"/> gets its action once, when it shows.
        /// </summary>
        private static void OnUiThread(Dictionary<Type, Action<Form>> drive, Action body)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    // Error replies are shown over the main form.
                    var main = new Form();
                    IntPtr handle = main.Handle;
                    AppBaseLocator.MainForm = main;
                    var driven = new HashSet<Form>();
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (sender, e) =>
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (form is ObnorixDialog)
                            {
                                form.Close();
                            }
                            else if (form.Visible && drive.ContainsKey(form.GetType()) && driven.Add(form))
                            {
                                // Posted, so that a message box the action opens is met by the next ticks.
                                Form shown = form;
                                shown.BeginInvoke(new MethodInvoker(() => drive[shown.GetType()](shown)));
                            }
                        }
                    };
                    timer.Start();
                    body();
                    timer.Stop();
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
                throw new Exception("in the UI thread", failure);
            }
        }

        /// <summary>The course file view of the course, rendered (loaded) in its tab page.</summary>
        private static CourseEditView Open(int courseId)
        {
            var view = new CourseEditView();
            view.CourseId = courseId;
            IntPtr handle = view.Handle;
            view.RenderView(new ETabPage(view, null));
            WaitFor(() => Students(view) != null);
            return view;
        }

        private static List<StudentOfCourse> Students(CourseEditView view)
        {
            return (List<StudentOfCourse>)Field<ImageListBoxControl>(view, "listFormalStudent").DataSource;
        }

        /// <summary>Whether the form's service calls are done: the loading animation leaves the form then.</summary>
        private static bool Loaded(Form form)
        {
            return !form.Controls.OfType<GifAnimation>().Any();
        }

        [Fact]
        public void SigningUpThroughTheFormsShowsTheStudentInTheCoursesList()
        {
            var drive = new Dictionary<Type, Action<Form>>
            {
                // 张一鸣 (student 1) is found by name and signed up for a normal (bought) place.
                [typeof(CourseStudentSignUpForm)] = form =>
                {
                    WaitFor(() => Loaded(form));
                    Field<TextEdit>(form, "txtName").Text = "张一鸣";
                    Invoke(form, "btnSearch_Click");
                    WaitFor(() => Loaded(form));
                    Field<ListBoxControl>(form, "listStudent").SelectedIndex = 0;
                    Invoke(form, "btnOk_Click");
                },
                // Every lesson still to come is checked, to be paid at once.
                [typeof(StudentBuyLessonEditForm)] = form =>
                {
                    WaitFor(() => Loaded(form));
                    Invoke(form, "btnOk_Click");
                },
                // The amount due is paid.
                [typeof(StudentSubmitOrderForm)] = form =>
                {
                    WaitFor(() => Loaded(form));
                    Invoke(form, "btnOk_Click");
                }
            };
            OnUiThread(drive, () =>
            {
                using (CourseEditView view = Open(2))
                {
                    Assert.DoesNotContain(Students(view), s => s.StudentId == 1);
                    Invoke(view, "btnStudentSignUp_Click");
                    WaitFor(() => Students(view).Any(s => s.StudentId == 1));
                    StudentOfCourse student = Students(view).Single(s => s.StudentId == 1);
                    Assert.False(student.IsTrial);
                }
                // A new view reads the place back from the server.
                using (CourseEditView view = Open(2))
                {
                    Assert.Contains(Students(view), s => s.StudentId == 1);
                }
            });
        }

        [Fact]
        public void RemovingTheStudentTakesThemOffTheCourse()
        {
            var drive = new Dictionary<Type, Action<Form>>
            {
                // Every lesson still to come is given back.
                [typeof(StudentRemoveLessonForm)] = form =>
                {
                    WaitFor(() => Loaded(form));
                    Invoke(form, "btnOk_Click");
                }
            };
            OnUiThread(drive, () =>
            {
                using (CourseEditView view = Open(3))
                {
                    ImageListBoxControl list = Field<ImageListBoxControl>(view, "listFormalStudent");
                    list.SelectedIndex = Students(view).FindIndex(s => s.StudentId == 4);
                    WaitFor(() => Field<DevExpress.XtraGrid.GridControl>(view, "gridMain").DataSource != null);
                    Invoke(view, "btnRemoveLesson_Click");
                    WaitFor(() => !Students(view).Any(s => s.StudentId == 4));
                    Assert.DoesNotContain(Students(view), s => s.StudentId == 4);
                }
                using (CourseEditView view = Open(3))
                {
                    Assert.DoesNotContain(Students(view), s => s.StudentId == 4);
                }
            });
        }

        [Fact]
        public void AMaterialSoldInTheSalesFormShowsInTheTabsReadUntilTheSaleIsCancelled()
        {
            // Each time the tab's 教材销量 read opens the sales form: the sales it lists ("student price").
            var listed = new List<string[]>();
            var drive = new Dictionary<Type, Action<Form>>
            {
                [typeof(MaterialSellForm)] = form =>
                {
                    GridView grid = Field<GridView>(form, "gridViewMaterialSell");
                    listed.Add(Enumerable.Range(0, grid.RowCount).Select(r => grid.GetRowCellDisplayText(r, grid.Columns[0]) + " " + grid.GetRowCellDisplayText(r, grid.Columns[2])).ToArray());
                    if (listed.Count == 1)
                    {
                        // 张一鸣 (student 1) buys the course's material for 35.
                        Field<LookUpEdit>(form, "lookUpStudent").EditValue = 1;
                        Field<TextEdit>(form, "txtAmount").Text = "35";
                        Invoke(form, "btnSell_Click");
                        WaitFor(() => grid.RowCount == 1);
                    }
                    else if (listed.Count == 2 && grid.RowCount == 1)
                    {
                        grid.FocusedRowHandle = 0;
                        Invoke(form, "btnCancelSell_Click");
                        WaitFor(() => grid.RowCount == 0);
                    }
                    form.Close();
                }
            };
            OnUiThread(drive, () =>
            {
                using (CourseEditView view = Open(1))
                {
                    for (int shown = 1; shown <= 3; shown++)
                    {
                        Invoke(view, "btnSalesvolume_Click");
                        WaitFor(() => listed.Count == shown && !Application.OpenForms.OfType<MaterialSellForm>().Any());
                    }
                }
            });
            Assert.Equal(3, listed.Count);
            Assert.Empty(listed[0]);
            Assert.Equal(new[] { "张一鸣 35" }, listed[1]);
            Assert.Empty(listed[2]);
        }

        [Fact]
        public void TheBuyFormListsOnlyTheLessonsStillToComeThatTheStudentDoesNotHold()
        {
            int offered = -1;
            var drive = new Dictionary<Type, Action<Form>>
            {
                [typeof(StudentBuyLessonEditForm)] = form =>
                {
                    WaitFor(() => Loaded(form));
                    offered = Field<CheckedListBox>(form, "listLesson").Items.Count;
                    form.DialogResult = DialogResult.Cancel;
                }
            };
            OnUiThread(drive, () =>
            {
                // Course 1 has one lesson given and two to come; 周子涵 (student 3) holds none of them.
                var info = new BuyCourseTabInfo { CourseSchoolId = 1, CourseId = 1, CourseName = "数学提高", StudentId = 3, StudentName = "周子涵" };
                Assert.Equal(DialogResult.Cancel, new StudentBuyLessonEditForm().ShowCourseBuyLessonForm(info));
                Assert.Equal(2, offered);
                // 刘思雨 (student 2) holds every lesson of course 1 already.
                info.StudentId = 2;
                info.StudentName = "刘思雨";
                new StudentBuyLessonEditForm().ShowCourseBuyLessonForm(info);
                Assert.Equal(0, offered);
            });
        }
    }
}
