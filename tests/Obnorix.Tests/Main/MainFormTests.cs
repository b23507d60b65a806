/*
 * Drives MainForm after a real login against the server the fixture hosts. The login response is
 * applied to the static locators and UserHelper the way the login window applies it. Each test
 * then builds a MainForm on its own STA thread and inspects its menu, the arrangement tab it
 * opens, the schools the monitor lists, or the empty menu of a user without the right. Because
 * MainForm and the tests overwrite static state, the fields capture that state when the instance
 * is built and Dispose restores it after each test. Failures on a UI thread are rethrown on the
 * test thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using Obnorix.Commons.Consts;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests.Logins;
using Obnorix.Commons.Models.Responses;
using Obnorix.Models.Responses.Logins;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.TabControls;
using Obnorix.Helpers;
using Obnorix.Models.Tables.Systems.Users;
using Obnorix.ServiceClients;
using Obnorix.Login.ServiceClients.Logins;
using Obnorix.Tests.Server;
using Obnorix.Views.Courses.Teachers;
using Xunit;
using static Obnorix.Tests.Ui;
using MonitorForm = Obnorix.Monitor.Monitor;

namespace Obnorix.Tests.Main
{
    /// <summary>
    /// The main window (MainForm) after a login: its menu, gated by the login's menu rights, opens
    /// the weekly arrangement view through the tab strip; against the stand-in server on loopback.
    /// </summary>
    public class MainFormTests : IClassFixture<StandInServerFixture>, IDisposable
    {
        /// <summary>
        /// Lets reflection reach protected event raisers and private fields of the forms and
        /// dialogs.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        // The login state and the locators a MainForm sets, put back after each test for the tests that follow.
        private readonly Form _mainForm = AppBaseLocator.MainForm;
        /// <summary>
        /// Field initializers run when xUnit builds the instance for a test, before the test's
        /// Login or SetFunDic replaces these values.
        /// </summary>
        private readonly ETabControl _tabs = AppLocator.ETabControl;
        private readonly IDictionary<int, bool> _funDic = UserHelper.GetFunDic();
        private readonly LoginUser _loginUser = UserHelper.LoginUser;

        /// <summary>
        /// Runs once, before the first test of this class, so every MainForm built here writes its
        /// settings into the same fresh folder.
        /// </summary>
        static MainFormTests()
        {
            // The main window writes its settings (monitor_info_param) into a folder of this run.
            Obnorix.Tests.FrontBase.FrontBaseTests.UseFreshSettingsFolder();
        }

        public MainFormTests()
        {
            // Set for each instance because other test classes assign their own host to the same
            // static property.
            ServiceClientConfig.EndPointBaseHost = Obnorix.Server.WcfHosts.BaseAddress;
        }

        /// <summary>
        /// xUnit calls this after each test, so a later test starts from the state that existed
        /// before this one.
        /// </summary>
        public void Dispose()
        {
            AppBaseLocator.MainForm = _mainForm;
            AppLocator.ETabControl = _tabs;
            UserHelper.SetFunDic(_funDic);
            UserHelper.LoginUser = _loginUser;
        }


        /// <summary>The menu entries the main window shows (the links of its navigation bar).</summary>
        private static List<LinkLabel> MenuEntries(MainForm main)
        {
            // Only LinkLabel controls placed directly in navBarMenu's Controls are counted as
            // entries.
            return Field<NavBarControl>(main, "navBarMenu").Controls.OfType<LinkLabel>().ToList();
        }

        /// <summary>Runs the action on an STA thread, as the program's UI thread.</summary>
        private static void OnUiThread(Action action)
        {
            // WinForms and DevExpress controls need a single-threaded apartment. Join blocks the
            // test until the action ends, and a captured exception is rethrown with the original
            // as its inner exception.
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception("UI thread failed", error);
            }
        }

        /// <summary>The server login of the seeded account, applied as LoginForm applies it.</summary>
        private static LoginServerUserLoginResponse Login()
        {
            var request = new LoginServerInfoRequest { Username = "demo", Password = "demo123" };
            // This is a real service call; the assert stops the test if the server rejects the
            // seeded credentials.
            LoginServerUserLoginResponse login = new LoginServiceClient().UserLogin(request);
            Assert.Equal(ServiceRespCode.SUCCESS, login.RespCode);
            AppBaseLocator.CompanyName = "测试学校";
            AppBaseLocator.LoginAccountName = request.Username;
            AppBaseLocator.SchoolComboList = login.SchoolComboList;
            AppBaseLocator.SchoolLastSettledDateDic = login.SchoolTeacherLastSettleDateDic;
            // The rights string uses the same "id|flag," form that AUserWithoutTheMenuRight builds
            // by hand.
            UserHelper.SetFunDic(login.UserAuthorityStr);
            UserHelper.LoginUser = login.LoginUser;
            // Makes DateUtility report the server's date, so date-dependent views follow the
            // server rather than the machine clock.
            DateUtility.SetSystemDate(login.SystemDate);
            return login;
        }

        /// <summary>Clicks the menu entry 教师课程排课 of the main window.</summary>
        private static void ClickArrangementEntry(MainForm main)
        {
            LinkLabel entry = MenuEntries(main).Single(l => l.Text == "教师课程排课");
            // OnLinkClicked is protected, so reflection raises LinkClicked as a user click would,
            // using the entry's first link. Single throws if the entry is missing or appears
            // twice.
            typeof(LinkLabel).GetMethod("OnLinkClicked", Private).Invoke(entry, new object[] { new LinkLabelLinkClickedEventArgs(entry.Links[0]) });
        }

        [Fact]
        public void ALoginResult_LeadsMainFormToOpenTheArrangementTab()
        {
            Login();
            var messages = new List<string>();
            int teacherNodes = 0;
            OnUiThread(() =>
            {
                using (var main = new MainForm())
                {
                    // Reading Handle creates the window without showing it. The asserts that
                    // follow rely on MainForm having registered itself and its tab control in the
                    // locators by then.
                    IntPtr handle = main.Handle;
                    Assert.Same(main, AppBaseLocator.MainForm);
                    ETabControl tabs = AppLocator.ETabControl;
                    Assert.Same(Field<ETabControl>(main, "eTabControl"), tabs);

                    ClickArrangementEntry(main);

                    // The click must have added a page named COURSE_DETAIL, selected it, and put
                    // the arrangement view in it.
                    ETabPage page = tabs.GetTabPageByName(TabPageConst.COURSE_DETAIL);
                    Assert.NotNull(page);
                    Assert.Same(page, tabs.SelectedTab);
                    var view = Assert.IsType<CourseDetailArrangeHomeView>(page.TabPageContent);
                    IntPtr viewHandle = view.Handle;

                    // The view's first load (CourseDetailService.GetAll) fills its teacher tree; any
                    // message box is read and closed.
                    var closer = new System.Windows.Forms.Timer { Interval = 100 };
                    // Every 100 ms, each open ObnorixDialog's private _content text is recorded
                    // and the dialog is closed with No, so a modal box cannot block the wait
                    // below.
                    closer.Tick += (sender, e) =>
                    {
                        foreach (ObnorixDialog dialog in Application.OpenForms.OfType<ObnorixDialog>().ToList())
                        {
                            messages.Add((string)typeof(ObnorixDialog).GetField("_content", Private).GetValue(dialog));
                            dialog.DialogResult = DialogResult.No;
                        }
                    };
                    closer.Start();
                    TreeList tree = Field<TreeList>(view, "treeTeacher");
                    DateTime until = DateTime.Now.AddSeconds(30);
                    // Pumps messages in 20 ms steps until the tree gets a node, a message box
                    // appears, or 30 seconds pass. The asserts after the thread tell these
                    // outcomes apart.
                    while (!tree.Nodes.Cast<object>().Any() && messages.Count == 0 && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    closer.Stop();
                    teacherNodes = tree.Nodes.Cast<object>().Count();
                }
            });
            // Any recorded message means the first load reported something, so a passing run has
            // no messages and at least one teacher node.
            Assert.Empty(messages);
            Assert.True(teacherNodes > 0);
        }

        [Fact]
        public void TheMainWindowsStart_GivesTheMonitorTheSchoolsOfTheLogin()
        {
            LoginServerUserLoginResponse login = Login();
            List<string> schools = null;
            OnUiThread(() =>
            {
                // Only a constructed and disposed MainForm comes before the monitor, so the
                // monitor reads whatever MainForm wrote during construction.
                new MainForm().Dispose();
                // The monitor's own start reads the setting; its wake event is made by its Program.Main.
                typeof(MonitorForm).Assembly.GetType("Obnorix.Monitor.Program").GetField("ProgramStarted")
                    .SetValue(null, new EventWaitHandle(false, EventResetMode.AutoReset));
                using (var monitor = new MonitorForm())
                {
                    monitor.Show();
                    // The display texts come from the LookUpEdit's DataSource after Show and are
                    // compared in order with the login's SchoolComboList.
                    schools = ((IList<ComboBoxEntry>)Field<LookUpEdit>(monitor, "cbSchool").Properties.DataSource).Select(e => e.Display).ToList();
                }
            });
            Assert.NotEmpty(schools);
            Assert.Equal(login.SchoolComboList.Select(e => e.Display), schools);
        }

        [Fact]
        public void TheArrangementOpenedFromTheMenu_ShowsTheWeekdayTabsWithinItsPanel()
        {
            Login();
            Rectangle panel = Rectangle.Empty, tabs = Rectangle.Empty;
            var headers = new List<string>();
            OnUiThread(() =>
            {
                using (var main = new MainForm())
                {
                    // Shown, unlike in the first test, so that layout runs at real sizes before
                    // bounds are measured.
                    main.Show();
                    ClickArrangementEntry(main);
                    var view = (CourseDetailArrangeHomeView)AppLocator.ETabControl.GetTabPageByName(TabPageConst.COURSE_DETAIL).TabPageContent;
                    // Seen after the view's first load (its teacher tree filled); its tabs are named by date and weekday.
                    WaitFor(() => Field<TreeList>(view, "treeTeacher").Nodes.Cast<object>().Any());
                    // The weekday tab control's bounds are measured against its parent's client
                    // rectangle.
                    XtraTabControl weekdays = Field<XtraTabControl>(view, "tabControlCourseDetail");
                    panel = weekdays.Parent.ClientRectangle;
                    tabs = weekdays.Bounds;
                    for (int i = 0; i < weekdays.TabPages.Count; i++)
                    {
                        // A header shorter than its caption's lines hides (part of) the caption.
                        if (weekdays.GetTabRect(i).Height >= TextRenderer.MeasureText(weekdays.TabPages[i].Text, weekdays.Font).Height)
                        {
                            headers.Add(weekdays.TabPages[i].Text);
                        }
                    }
                }
            });
            // The tab control must lie entirely inside its parent's client area, all seven weekday
            // headers must be tall enough, and the first caption must span more than one line.
            Assert.True(panel.Contains(tabs), tabs + " in " + panel);
            Assert.Equal(7, headers.Count);
            Assert.Contains(Environment.NewLine, headers[0]);
        }

        [Fact]
        public void TheVersionThatAboutShows_IsTheClientsVersionAlone()
        {
            // 关于 reads Application.ProductVersion, the client's informational version.
            Assert.Equal("1.0.0.0", typeof(MainForm).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion);
        }

        [Fact]
        public void AUserWithoutTheMenuRight_GetsNoEntry()
        {
            // A login whose rights hold the teacher menu only, not the course management menu.
            UserHelper.SetFunDic(AuthorityConst.TEACHER_MENU + "|false,");
            // Set directly, without a server login; the user's only right is TEACHER_MENU.
            UserHelper.LoginUser = new LoginUser { Id = 2, UserName = "teacher", AuthoritySchoolId = 1, PrimarySchoolId = 1 };

            int entries = -1;
            int groups = -1;
            OnUiThread(() =>
            {
                using (var main = new MainForm())
                {
                    IntPtr handle = main.Handle;
                    entries = MenuEntries(main).Count;
                    groups = Field<NavBarControl>(main, "navBarMenu").Groups.Count;
                }
            });
            // Zero groups as well as zero links shows the bar stays empty, rather than showing a
            // group with no entries in it.
            Assert.Equal(0, entries);
            Assert.Equal(0, groups);
        }
    }
}
