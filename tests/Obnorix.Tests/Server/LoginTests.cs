/*
 * Drives the real login form in this process against a local server that the fixture starts,
 * unless one is already running. The tests check the state a login fills, the remembered user
 * name, a password change through the account menu, and the refusal of a wrong password. Login
 * runs each attempt on its own STA thread. It sets the form's private text fields and calls its
 * private click handler by reflection, while a timer reads and closes any message boxes. The tests
 * share static login state and the server's account store, so the password test puts the seeded
 * password back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obnorix.Controls.Buttons;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Helpers;
using Obnorix.Login;
using Obnorix.Login.Controls.TextBoxs;
using Obnorix.SQLites.ObnorixSettings;
using Obnorix.Views.Systems.Users;
using Xunit;

namespace Obnorix.Tests.Server
{
    /// <summary>Starts the stand-in server (stubs/Server) in this process, unless one already serves this machine.</summary>
    public class StandInServerFixture : IDisposable
    {
        /// <summary>
        /// This stays null when Start throws Win32Exception, so Dispose stops only a server this
        /// fixture started itself.
        /// </summary>
        private readonly Obnorix.Server.Program _server;

        public StandInServerFixture()
        {
            try
            {
                _server = Obnorix.Server.Program.Start();
            }
            catch (Win32Exception)
            {
                // The port of the web API is taken: the stand-in started by the README serves the tests.
            }
        }

        public void Dispose()
        {
            if (_server != null)
            {
                _server.Stop();
            }
        }
    }

    /// <summary>
    /// The login through LoginForm's own path (web login, then LoginService.UserLogin through
    /// LoginServiceClient) against the stand-in on loopback, with the seeded account of ServerData.json.
    /// </summary>
    public class LoginTests : IClassFixture<StandInServerFixture>
    {
        /// <summary>
        /// The private fields and handlers of the forms are reached by reflection with these flags.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static LoginTests()
        {
            // Runs once before the class's first test, so the settings that
            // TheUserNameIsRememberedInTheSqliteSettings reads come from this run's logins.
            Obnorix.Tests.FrontBase.FrontBaseTests.UseFreshSettingsFolder();
        }

        private class Outcome
        {
            /// <summary>
            /// This is the form's result when the wait ends, read before the form is disposed.
            /// </summary>
            public DialogResult DialogResult;
            /// <summary>
            /// Holds the text of each message box the timer closed, in the order they were closed.
            /// </summary>
            public List<string> Messages = new List<string>();
        }

        /// <summary>
        /// Types the name and password into a LoginForm and clicks its login button; a message box it
        /// raises is read and closed. The form is not shown, so its OnLoad does not fill in the
        /// remembered login over the typed one.
        /// </summary>
        private static Outcome Login(string username, string password)
        {
            var outcome = new Outcome();
            // Each call gets a new STA thread because WinForms windows need one, and the caller
            // blocks on Join, so Login returns only when the attempt is over.
            var thread = new Thread(() =>
            {
                using (var form = new LoginForm())
                {
                    // Reading Handle creates the window handle even though the form is never
                    // shown.
                    IntPtr handle = form.Handle;
                    ((ObnorixTextBox)typeof(LoginForm).GetField("txteditUsername", Private).GetValue(form)).EditValue = username;
                    ((ObnorixTextBox)typeof(LoginForm).GetField("txteditPassword", Private).GetValue(form)).EditValue = password;
                    // A WinForms timer ticks on this thread only while messages are pumped, either
                    // in the wait loop below or inside a modal box's own loop.
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (sender, e) =>
                    {
                        // ToList copies the open forms first, because closing a dialog changes
                        // Application.OpenForms during the loop.
                        foreach (ObnorixDialog dialog in Application.OpenForms.OfType<ObnorixDialog>().ToList())
                        {
                            outcome.Messages.Add((string)typeof(ObnorixDialog).GetField("_content", Private).GetValue(dialog));
                            dialog.Close();
                        }
                    };
                    timer.Start();
                    // The handler is invoked with the form as its sender, as a button click would
                    // do.
                    typeof(LoginForm).GetMethod("btnLogin_Click", Private).Invoke(form, new object[] { form, EventArgs.Empty });
                    DateTime until = DateTime.Now.AddSeconds(60);
                    // Waits up to 60 seconds and stops on success (OK), on the first message box
                    // caught, or on timeout; for example, a wrong password yields one message
                    // while the result is still not OK.
                    while (form.DialogResult != DialogResult.OK && outcome.Messages.Count == 0 && DateTime.Now < until)
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                    timer.Stop();
                    outcome.DialogResult = form.DialogResult;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            return outcome;
        }

        [Fact]
        public void TheSeededAccountLogsInAndFillsTheLoginState()
        {
            Outcome outcome = Login("demo", "demo123");

            Assert.Empty(outcome.Messages);
            Assert.Equal(DialogResult.OK, outcome.DialogResult);
            Assert.Equal("示范培训学校", AppBaseLocator.CompanyName);
            Assert.Equal(1001, AppBaseLocator.CompanyId);
            Assert.False(string.IsNullOrEmpty(AppBaseLocator.Session));
            Assert.Equal("demo", UserHelper.LoginUser.UserName);
            Assert.Equal(1, UserHelper.GetUserPrimarySchoolId());
            Assert.True(UserHelper.GetFunDic().Count > 0);
            Assert.Equal(new[] { "东区校区", "西区校区" }, AppBaseLocator.SchoolComboList.Select(s => s.Display));
            Assert.Equal("20261130", AppBaseLocator.SchoolLastSettledDateDic[2]);
            Assert.Equal(4, AppBaseLocator.ReportRemarkList.Count);
            Assert.Equal(new DateTime(2027, 1, 31), AppBaseLocator.LessontagMaxEndDate);
            Assert.Equal(4, AppBaseLocator.TeacherDt.Rows.Count);
            Assert.Equal(5, AppBaseLocator.TeacherSubjectDt.Rows.Count);
        }

        [Fact]
        public void TheUserNameIsRememberedInTheSqliteSettings()
        {
            Login("demo", "demo123");

            Assert.Equal("demo", ObnorixSettingSQLite.Read("login_username"));
        }

        [Fact]
        public void APasswordChangedThroughTheAccountMenuIsTheOneTheNextLoginNeeds()
        {
            // A successful login comes first, so the login state is filled before the main form is
            // built.
            Assert.Equal(DialogResult.OK, Login("demo", "demo123").DialogResult);
            var thread = new Thread(() =>
            {
                using (var main = new MainForm())
                {
                    IntPtr handle = main.Handle;
                    // The password form gets the old password and the new one twice; its message boxes are closed.
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (sender, e) =>
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (form is ObnorixDialog)
                            {
                                form.Close();
                            }
                            else if (form is UserPwdUpdateForm && form.Visible && form.Tag == null)
                            {
                                // The Tag marks this password form as already driven, so later
                                // ticks don't fill it and submit it again while it stays open.
                                form.Tag = "driven";
                                Ui.Field<TextEdit>(form, "txtOldPwd").Text = "demo123";
                                Ui.Field<TextEdit>(form, "txtNewPwd").Text = "new456";
                                Ui.Field<TextEdit>(form, "txtConfirmPwd").Text = "new456";
                                // The handler is posted rather than called, so this tick returns
                                // and later ticks can close any message boxes that btnOk_Click
                                // raises.
                                form.BeginInvoke(new MethodInvoker(() => Ui.Invoke(form, "btnOk_Click")));
                            }
                        }
                    };
                    timer.Start();
                    // 修改密码 in the account menu under the account button.
                    Ui.Invoke(main, "btnAccount_Click");
                    // Single throws unless exactly one drop-down menu is open after the account
                    // button's handler.
                    DropDownMenuForm menu = Application.OpenForms.OfType<DropDownMenuForm>().Single();
                    // The handler is given the btnSetPassword button as its sender, as if that
                    // menu entry had been clicked.
                    typeof(DropDownMenuForm).GetMethod("menuButton_Click", Private).Invoke(menu, new object[] { Ui.Field<MenuButton>(menu, "btnSetPassword"), EventArgs.Empty });
                    timer.Stop();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            try
            {
                // After the change, the old password fails with the login error message and the
                // new one succeeds.
                Assert.Equal(new[] { "用户名或密码错误" }, Login("demo", "demo123").Messages);
                Assert.Equal(DialogResult.OK, Login("demo", "new456").DialogResult);
            }
            finally
            {
                // The other tests log in with the seeded password.
                Obnorix.Server.Store.Current.FindAccount("demo").Password = "demo123";
            }
        }

        [Fact]
        public void AWrongPasswordIsRefusedWithItsMessage()
        {
            Outcome outcome = Login("demo", "not-the-password");

            Assert.Equal(new[] { "用户名或密码错误" }, outcome.Messages);
            // Only "not OK" is asserted, because the wait ends as soon as the message box is
            // caught, whatever result the form holds at that point.
            Assert.NotEqual(DialogResult.OK, outcome.DialogResult);
        }
    }
}
