/*
 * Makes sure the monitor program is running. It reuses an existing process only when a window with
 * the configured monitor title is found, and may bring that window up. In every other case it
 * launches the process.
 */
using System;
using Obnorix.MonitorClients;
using Obnorix.Helper.Graphis;
using Obnorix.Commons.Configs;

namespace Obnorix.Helpers
{
    public class MonitorHelper
    {
        public static void TryOpenAndConnectMonitor(bool isNeedToShowWhileHidden)
        {
            // Stays true, and so triggers a launch, unless a live window with the monitor title is
            // found.
            bool isOpenEmpty = true;
            if (MonitorProcessHelper.IsProcessExist())
            {
                //有监控，还需要判断是否已打开
                IntPtr hld = Win32.FindWindow(null, ObnorixFrontConfig.GarvoRioMonitorWinTitle);
                if (hld != IntPtr.Zero)
                {
                    if (isNeedToShowWhileHidden)
                    {
                        // Only runs when the caller asks for it; otherwise a found window is left
                        // in whatever state it is in.
                        Win32.ShowWindow(hld, 1);
                    }
                    isOpenEmpty = false;
                }
            }
            // Also reached when the process exists but no window with that title is found, so a
            // second process is started in that case too.
            if (isOpenEmpty) {
                MonitorProcessHelper.StartupProcess();
            }
        }
    }
}
