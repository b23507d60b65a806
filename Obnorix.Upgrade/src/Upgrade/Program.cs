/*
 * Starts the upgrade program with UpdateVersionForm as its main window.
 */
using System;
using System.Windows.Forms;

namespace Obnorix.Upgrade
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点: 打开更新窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until that form closes.
            Application.Run(new UpdateVersionForm());
        }
    }
}
