/*
 * Entry point for the desktop front end: it looks for another running process that matches the
 * configured process name and asks the user to restart or cancel. It then sets the thread
 * cultures, with Monday as the first day of the week, hooks exit and exception handlers, and runs
 * the main form only after a successful login. Both exception handlers feed one modal exception
 * form, and the exit handler kills the current process.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace Obnorix
{
    /// <summary>
    /// 学务管理系统前台程序入口类.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// 入口方法.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Process _PreProcess = null;
            Process _CurrentProcess = Process.GetCurrentProcess();
            Process[] _Processes = Process.GetProcesses();

            //判断优校是否存在进程
            foreach (Process _Process in _Processes)
            {
                // The Id check skips this process, which also matches the name; only the first
                // other match is kept.
                if (MonitorClients.MonitorProcessHelper.IsProcessOf(_Process, Commons.Configs.ObnorixFrontConfig.Config.GarvoRioProcessName) && _Process.Id != _CurrentProcess.Id)
                {
                    _PreProcess = _Process;
                    break;
                }
            }
            if (_PreProcess != null)
            {
                DialogResult _Result = Obnorix.Controls.Dialog.ObnorixMessageBox.Show("检测到优校已启动，是否关闭并重启？", "启动优校", MessageBoxButtons.OKCancel, new string[] { "重新启动",
                        "取消" }, Controls.Dialog.ObnorixDialogIcon.Question);
                // Any result other than OK, including closing the box, returns from Main before
                // anything starts.
                if (_Result == DialogResult.OK)
                {
                    try
                    {
                        //如果已经存在一个优校进程，则杀掉
                        _PreProcess.Kill();
                        // If Kill throws, the rest is skipped, the error is swallowed and startup
                        // goes on regardless.
                        _PreProcess.CloseMainWindow();
                        _PreProcess.Dispose();
                        _PreProcess.Close();
                    }
                    catch
                    {

                    }
                }
                else
                    return;

            }
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-CN");
            //定义一周的第一天为星期一
            System.Globalization.CultureInfo _CurrentCulture = Thread.CurrentThread.CurrentCulture.Clone() as System.Globalization.CultureInfo;
            // The culture is cloned first because the thread's culture may be read-only, so the
            // change is made on the writable copy and assigned back.
            _CurrentCulture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;

            Thread.CurrentThread.CurrentCulture = _CurrentCulture;
            Application.EnableVisualStyles();

            // Handlers are attached before the login form is shown, so errors there also reach
            // ShowException.
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Obnorix.Login.LoginForm _LoginForm = new Obnorix.Login.LoginForm();
            // Only OK from the login dialog starts the message loop; otherwise Exit raises
            // ApplicationExit.
            if (_LoginForm.ShowDialog() == DialogResult.OK)
                Application.Run(new MainForm());
            else Application.Exit();
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ShowException(sender, e.Exception.ToString());
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ShowException(sender, e.ExceptionObject.ToString());
        }

        private static void ShowException(object sender, string content)
        {
            Obnorix.FrontBase.Exceptions.ExceptionsForm exceptionForm = new Obnorix.FrontBase.Exceptions.ExceptionsForm();
            exceptionForm.ExceptionSource = sender;
            exceptionForm.ExceptionContent = content;
            // ShowDialog blocks the raising thread until the user closes the form.
            exceptionForm.ShowDialog();
        }

        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            //关闭进程
            Process currentProcess = Process.GetCurrentProcess();
            try
            {
                // Kill ends this process at once, so the calls after it may never run; any
                // exception is ignored.
                currentProcess.Kill();
                currentProcess.CloseMainWindow();
                currentProcess.Dispose();
                currentProcess.Close();
            }
            catch
            { }
        }
    }
}
