using System;
using System.Threading;
using System.Windows.Forms;
using Obnorix.Commons.Configs;
using Obnorix.FrontBase.Exceptions;

namespace Obnorix.Monitor
{
    internal static class Program
    {

        /// <summary>
        /// 程序启动终止事
        /// </summary>
        public static EventWaitHandle ProgramStarted;

        [STAThread]
        private static void Main()
        {
            bool createdNew;
            // Every launch opens the same named event, so createdNew is false when another copy
            // already holds it.
            ProgramStarted = new EventWaitHandle(false, EventResetMode.AutoReset, ObnorixFrontConfig.GarvoRioMonitorProcessName, out createdNew);
            if (!createdNew)
            {
                // Wake the running copy, then quit without showing a window.
                ProgramStarted.Set();
                return;
            }
            Application.EnableVisualStyles();
            // This must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            // Attached before Run so errors on the UI thread reach the dialog.
            Application.ThreadException += Application_ThreadException;
            Application.Run(new Monitor());
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ShowException(sender, e.Exception.ToString());
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ShowException(sender, e.ExceptionObject.ToString());
        }

        private static void ShowException(object sender, string content)
        {
            ExceptionsForm oExceptionsForm = new ExceptionsForm
            {
                ExceptionSource = sender,
                ExceptionContent =content
            };
            oExceptionsForm.ShowDialog();
            // The application always closes once the dialog is dismissed.
            Application.Exit();
        }

    }
}
