/*
 * Copies an update file over its target. When the target is an .exe, it first kills the running
 * process named after that file. Failures are shown to the user in a message box instead of being
 * thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

namespace Obnorix.Upgrade.Helpers
{
    public class MoveFileHelper
    {
        public static void FileCopy(string sourcePath, string targetPath)
        {
            bool flage=false;
            try
            {
                string[] target = targetPath.Split('\\');
                // The process name is the file name without its extension, matched with case;
                // "Obnorix.Upgrade.exe" gives "Obnorix.Upgrade".
                string[] exe = { Path.GetFileNameWithoutExtension(target[target.Length - 1]), Path.GetExtension(target[target.Length - 1]).TrimStart('.') };
                // Only .exe targets, compared without case, start the process search.
                if (exe.Length > 1 && exe[1].Equals("exe", StringComparison.OrdinalIgnoreCase))
                {
                    Process[] ps = Process.GetProcesses();
                    // The search stops at the first match, so at most one process is killed.
                    for (int i = 1; i <= ps.Length - 1; i++)
                    {
                        if (ps[i].ProcessName.Equals(exe[0]))
                        {
                            ps[i].Kill();
                            flage = true;
                            break;
                        }
                    }
                }
                if (!flage)
                {
                    File.Copy(sourcePath, targetPath, true);
                }
                else
                {
                    // Waits a second after Kill so the exiting process can release the file before
                    // it is overwritten.
                    Thread.Sleep(1000);
                    File.Copy(sourcePath, targetPath, true);
                }
            }
            catch (Exception ex)
            {
                // Every failure, such as a missing source or a locked target, is swallowed here,
                // so callers cannot tell whether the copy succeeded.
                MessageBox.Show("更新失败," + ex.Message);
            }
        }
    }
}
