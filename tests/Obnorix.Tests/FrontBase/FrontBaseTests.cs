/*
 * Exercises the login and front-base code directly, reaching private fields, click handlers and
 * protected Control methods by reflection. The static constructor swaps the front configuration
 * for a wrapper whose SQLite folder is a new temp folder, so the settings file starts empty for
 * this run. Each WinForms body runs on its own STA thread through OnUiThread, which rethrows the
 * body's failure on the test thread. ShownFor and ShownHint read the text the code under test
 * displays from private fields of the open dialogs. The service test points the shared endpoint at
 * a loopback port with nothing listening, to observe how a failed call is reported.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Obnorix.Commons.Configs;
using Obnorix.Commons.Models.Requests.Logins;
using Obnorix.Commons.Models.Responses;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.FrontBase.Controls.Dialog;
using Obnorix.FrontBase.Controls.Images;
using Obnorix.Login;
using Obnorix.Login.Helpers;
using Obnorix.Login.ServiceClients.Logins;
using Obnorix.ServiceClients;
using Obnorix.SQLites.ObnorixSettings;
using Xunit;

namespace Obnorix.Tests.FrontBase
{
    /// <summary>
    /// The front base and the login, through their own code. The settings file lives in a fresh
    /// folder of this run (the configuration's SQLite folder is pointed there).
    /// </summary>
    public class FrontBaseTests
    {
        /// <summary>
        /// Non-public instance members: used to reach handlers such as btnLogin_Click, private
        /// fields, and protected Control methods such as OnMouseDown.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static FrontBaseTests()
        {
            // A static constructor runs once, before the type is first used, so every test in this
            // class shares the one fresh folder and sees the others' writes.
            UseFreshSettingsFolder();
        }

        /// <summary>Points the configuration's SQLite folder at a fresh folder of this run.</summary>
        internal static void UseFreshSettingsFolder()
        {
            // The GUID in "N" form (32 hex digits, no hyphens) makes the folder name unique, so a
            // settings file from an earlier run is never picked up.
            string dir = Path.Combine(Path.GetTempPath(), "obnorix-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Wraps rather than replaces the current configuration, so every other setting keeps
            // its running value and only SQLiteBasePath changes.
            ObnorixFrontConfig.Config = new SettingsFolderConfig(ObnorixFrontConfig.Config, dir);
        }

        [Fact]
        public void ServiceCallWithNoServer_ReturnsNull_AndTheLoginShowsTheTimeout()
        {
            // The endpoint is shared static state; it is put back right after the call, before the
            // assertions, so a failing assertion does not leave it changed for later tests.
            string saved = ServiceClientConfig.EndPointBaseHost;
            // A port that was free a moment ago, so the connection is refused; the test expects
            // the client to turn that into a null response.
            ServiceClientConfig.EndPointBaseHost = "http://127.0.0.1:" + UnusedPort();
            var resp = new LoginServiceClient().UserLogin(new LoginServerInfoRequest { Username = "teacher", Password = "secret" });
            ServiceClientConfig.EndPointBaseHost = saved;
            Assert.Null(resp);
            // A null response is shown as the connection-timeout message, not the general failure
            // one.
            Assert.Equal("连接超时，请查看您的网络", ShownFor(resp));
        }

        [Fact]
        public void AFailureWithNoMessageOfItsOwn_StillShowsTheGeneralOne()
        {
            // UNKNOWN_FAIL with no message of its own must fall back to the general failure text.
            Assert.Equal("操作失败，请稍后重试", ShownFor(new BaseResponse { RespCode = ServiceRespCode.UNKNOWN_FAIL }));
        }

        /// <summary>The text of the dialog that the login's ServiceRespHelper shows for the response, or null when it shows none.</summary>
        private static string ShownFor(BaseResponse resp)
        {
            // Written on the UI thread and read after OnUiThread's Join, which orders the write
            // before the read.
            string shown = null;
            OnUiThread(() =>
            {
                var owner = new Form();
                // Reading Handle creates the window handle, so the form can own a dialog without
                // ever being shown.
                var handle = owner.Handle;
                // If the dialog is modal, PopupErrResponse returns only once it is closed. This
                // timer ticks on the same thread's message loop every 50 ms, copies the first open
                // ObnorixDialog's private _content and closes it, letting the call return. If no
                // dialog ever opens, shown stays null.
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<ObnorixDialog>().FirstOrDefault();
                    if (dialog != null)
                    {
                        // Stopped before closing, so a later tick cannot read and close a second
                        // dialog.
                        timer.Stop();
                        shown = (string)typeof(ObnorixDialog).GetField("_content", Private).GetValue(dialog);
                        dialog.Close();
                    }
                };
                timer.Start();
                ServiceRespHelper.PopupErrResponse(resp, owner);
                owner.Dispose();
            });
            return shown;
        }

        [Fact]
        public void SettingWrittenToAFreshFile_ReadsBack()
        {
            // The first write creates ObnorixSetting.db in the fresh folder, which the next
            // assertion checks by path.
            ObnorixSettingSQLite.Write(ObnorixSettingSQLite.KEY_COMPANY_NAME, "第一校区");
            Assert.True(File.Exists(Path.Combine(ObnorixFrontConfig.Config.SQLiteBasePath, "ObnorixSetting.db")));
            Assert.Equal("第一校区", ObnorixSettingSQLite.Read(ObnorixSettingSQLite.KEY_COMPANY_NAME));

            // A second write to the same key must replace the value, not add one: the read returns
            // the latest.
            ObnorixSettingSQLite.Write(ObnorixSettingSQLite.KEY_COMPANY_NAME, "第二校区");
            Assert.Equal("第二校区", ObnorixSettingSQLite.Read(ObnorixSettingSQLite.KEY_COMPANY_NAME));
            // A key that was never written reads as null.
            Assert.Null(ObnorixSettingSQLite.Read("never_written"));
        }

        [Fact]
        public void LoginWithAnEmptyField_IsRefusedBeforeAnyCall()
        {
            OnUiThread(() =>
            {
                var form = new LoginForm();
                // Forces handle creation so the hint tooltips have a window to attach to.
                var handle = form.Handle;
                // The private click handler is called directly, with the form as sender, instead
                // of simulating a click.
                MethodInfo click = typeof(LoginForm).GetMethod("btnLogin_Click", Private);

                // With both fields empty, the username is checked first, so its hint is the one
                // shown.
                click.Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Equal("请输入系统用户账号", ShownHint());

                var username = typeof(LoginForm).GetField("txteditUsername", Private).GetValue(form);
                // EditValue is set by reflection on the field's runtime type, so the test needs no
                // reference to the editor control's type.
                username.GetType().GetProperty("EditValue").SetValue(username, "teacher");
                click.Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Equal("请输入密码", ShownHint());

                // The login task would put its loading animation on the form first.
                Assert.DoesNotContain(form.Controls.Cast<Control>(), c => c is GifAnimation);
                form.Dispose();
            });
            // Read after the UI thread has ended: a refused login must not have stored a username
            // in the settings file.
            Assert.Null(ObnorixSettingSQLite.Read(ObnorixSettingSQLite.KEY_LOGIN_USERNAME));
        }

        [Fact]
        public void PressesOnTheLoginFrameAndAMessageBox_AndTheLoginButtonsHover_RaiseNothingOffWindows()
        {
            OnUiThread(() =>
            {
                var login = new LoginForm();
                var handle = login.Handle;
                // The frame wraps the login form; both are shown on this thread with no message
                // loop running.
                var frame = new LoginSkinForm(login);
                frame.Show();
                var box = new ObnorixDialog("保存成功");
                box.Show();
                // OnMouseDown is protected on Control, so it is looked up there; MethodInfo.Invoke
                // dispatches virtually, reaching each form's override.
                MethodInfo mouseDown = typeof(Control).GetMethod("OnMouseDown", Private);
                // On the frame left of the inner form, and on the box away from its close button.
                mouseDown.Invoke(frame, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 40, 95, 0) });
                // Client coordinates: x 5 stays away from the box's close button. No assertion
                // follows; the test passes when no exception reaches OnUiThread.
                mouseDown.Invoke(box, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 100, 0) });

                // 登录 has one image: hovered, it is painted from that image.
                var button = (Control)typeof(LoginForm).GetField("btnLogin", Private).GetValue(login);
                // Entering first puts the button in its hover state, so the paint below takes the
                // hover path.
                typeof(Control).GetMethod("OnMouseEnter", Private).Invoke(button, new object[] { EventArgs.Empty });
                using (var bitmap = new System.Drawing.Bitmap(button.Width, button.Height))
                using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                {
                    // Painting into an offscreen bitmap of the button's size runs the paint code
                    // without a visible window.
                    typeof(Control).GetMethod("OnPaint", Private).Invoke(button, new object[] { new PaintEventArgs(graphics, button.ClientRectangle) });
                }
                box.Dispose();
                frame.Dispose();
                login.Dispose();
            });
        }

        [Fact]
        public void TheAccountMenuStaysOpenOverItsButtons_AndClosesWhenThePointerLeavesIt()
        {
            OnUiThread(() =>
            {
                // A fixed screen position, so the cursor points set below are known to fall inside
                // or outside the menu.
                var menu = new DropDownMenuForm { StartPosition = FormStartPosition.Manual, Location = new System.Drawing.Point(300, 200) };
                menu.Show();
                // The About button is looked up by its control name.
                Control about = menu.Controls[DropDownMenuForm.BTN_NAME_ABOUT];
                MethodInfo mouseLeave = typeof(Control).GetMethod("OnMouseLeave", Private);
                // Onto a button: the pointer leaves the form's own surface, not the menu.
                Cursor.Position = about.PointToScreen(new System.Drawing.Point(10, 10));
                mouseLeave.Invoke(menu, new object[] { EventArgs.Empty });
                Assert.False(menu.IsDisposed);
                // Out of the menu through that button.
                Cursor.Position = new System.Drawing.Point(100, 100);
                // Leave raised on the button with the pointer at (100, 100), above and left of the
                // menu at (300, 200), so the menu closes and is disposed.
                mouseLeave.Invoke(about, new object[] { EventArgs.Empty });
                Assert.True(menu.IsDisposed);
            });
        }

        private static string ShownHint()
        {
            // Last picks the most recently opened tooltip, since hints from earlier clicks can
            // still be listed in OpenForms.
            var hint = Application.OpenForms.OfType<EToolTipDialog>().Last();
            return ((EToolTipInfo)typeof(EToolTipDialog).GetField("_toolTipInfo", Private).GetValue(hint)).Content;
        }

        private static int UnusedPort()
        {
            // Port 0 lets the operating system choose a free port; it is read from the bound
            // endpoint and released before it is returned.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static void OnUiThread(Action action)
        {
            // Set on the worker thread; Join makes the write visible here.
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            // WinForms controls need a single-threaded apartment, and the state must be set before
            // Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                // Wrapping keeps the original exception and its stack trace as InnerException.
                throw new Exception("UI thread failed", error);
            }
        }

        /// <summary>
        /// The running configuration with the SQLite folder moved to the test's own folder.
        /// </summary>
        private class SettingsFolderConfig : IObnorixFrontConfig
        {
            /// <summary>
            /// The configuration being wrapped; every member except SQLiteBasePath forwards to it.
            /// </summary>
            private readonly IObnorixFrontConfig _inner;
            private readonly string _dir;

            public SettingsFolderConfig(IObnorixFrontConfig inner, string dir)
            {
                _inner = inner;
                _dir = dir;
            }

            public bool UseLocalWcf { get { return _inner.UseLocalWcf; } }
            public string LocalWcfEndpoint { get { return _inner.LocalWcfEndpoint; } }
            public string MonitorExeWorkingDirectory { get { return _inner.MonitorExeWorkingDirectory; } }
            public string GarvoRioProcessName { get { return _inner.GarvoRioProcessName; } }
            /// <summary>
            /// The only changed value: SQLite files such as ObnorixSetting.db are created under
            /// this folder.
            /// </summary>
            public string SQLiteBasePath { get { return _dir; } }
        }
    }
}
