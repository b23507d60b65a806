/*
 * Finds, starts and stops the monitor program's process by scanning every running process. Each
 * scan goes through IsProcessOf, which matches on process name or, for a process whose name starts
 * with "mono", on its /proc/<id>/cmdline text containing the program's exe name. StartupProcess
 * returns an already running match before it launches a new one from the configured working
 * directory, so repeated calls reuse the first instance found.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Obnorix.Commons.Configs;

namespace Obnorix.MonitorClients
{

    public class MonitorProcessHelper
    {
        /// <summary>
        /// 最后一个进程的ID
        /// </summary>
        public static int LastProcessId=-1;

        /// <summary>
        /// Stops at the first process that IsProcessOf matches. It returns false when nothing
        /// matches, including when the process list is empty.
        /// </summary>
        public static bool IsProcessExist()
        {
            var listProcess = Process.GetProcesses();
            foreach (var item in listProcess)
            {
                if (IsProcessOf(item))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Whether the process runs the program of that name (the monitor unless another is named).
        /// Under Mono a program's process is named after the runtime (mono-sgen); its command line
        /// then names the program's exe.
        /// </summary>
        public static bool IsProcessOf(Process process, string processName = ObnorixFrontConfig.GarvoRioMonitorProcessName)
        {
            if (process.ProcessName == processName)
            {
                return true;
            }
            // Only a mono-named process reaches the file read, because && short-circuits. For
            // example, for process 4321 it reads /proc/4321/cmdline and looks for "<name>.exe". A
            // read that throws IOException counts as no match.
            try
            {
                return process.ProcessName.StartsWith("mono")
                    && File.ReadAllText("/proc/" + process.Id + "/cmdline").Contains(processName + ".exe");
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// A running match is returned as is, with nothing new started. Otherwise the exe is
        /// launched and the new Process is returned with EnableRaisingEvents set, so its Exited
        /// event can fire. The result is null when Process.Start throws Win32Exception.
        /// </summary>
        public static Process StartupProcess()
        {
            Process do_proc = null;
            var listProcess = Process.GetProcesses();
            foreach (var item in listProcess)
            {
                if (IsProcessOf(item))
                {
                    return item;
                }
            }
            var startInfo = new ProcessStartInfo();
            // Full path in the configured working directory: Mono does not resolve a relative name there.
            startInfo.FileName = Path.Combine(ObnorixFrontConfig.Config.MonitorExeWorkingDirectory, ObnorixFrontConfig.GarvoRioMonitorProcessName + ".exe");

            startInfo.WorkingDirectory = ObnorixFrontConfig.Config.MonitorExeWorkingDirectory;
            startInfo.WindowStyle = ProcessWindowStyle.Minimized;
            var process = new Process();

            try
            {
                process = Process.Start(startInfo);
                process.EnableRaisingEvents = true;
                do_proc = process;
            }
            catch (Win32Exception)
            {
            }

            return do_proc;
        }




        /// <summary>
        /// Kills every matching process. An exception on one process is swallowed so the loop goes
        /// on to the rest.
        /// </summary>
        public static void CloseProcess()
        {
            var listProcess = Process.GetProcesses();
            foreach (var item in listProcess)
            {
                    if (IsProcessOf(item))
                    {
                    try
                    {
                        item.Kill();
                        item.CloseMainWindow();
                        item.Dispose();
                        item.Close();
                       
                    }
                    catch (System.Exception )
                    {
                       
                    }
                        
                    }
            }

        }
    }
}
