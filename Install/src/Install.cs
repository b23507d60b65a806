/*
 * An installer class cleans up after an application on uninstall by removing its registry key
 * under HKLM\SOFTWARE. It also has a helper that unregisters a set of DLLs and deletes them,
 * either from System32 or from SysWOW64, chosen by process bitness. Each shell command goes
 * through RunCmd, which blocks until that command ends, so the steps run strictly in sequence.
 */
namespace Install
{
    using Microsoft.Win32;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Configuration.Install;
    using System.Diagnostics;

    /// <summary>
    /// RunInstaller(true) lets installer tooling that reflects over the assembly, such as
    /// InstallUtil or setup custom actions, find and run this class.
    /// </summary>
    [RunInstaller(true)]
    public class Install : Installer
    {
        /// <summary>
        /// Name of the subkey under HKLM\SOFTWARE that Uninstall deletes with its whole tree.
        /// </summary>
        public const string APP_KEY = "GarvoRio";
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        public Install()
        {
            this.InitializeComponent();
        }

        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            // Removes HKLM\SOFTWARE\GarvoRio after the base uninstall has run.
            this.DeleteRegistry(APP_KEY);
        }

        /// <summary>
        /// Opens SOFTWARE for writing and deletes the named subtree, but only when SOFTWARE has at
        /// least one subkey; every exception is swallowed, so a missing key or denied access leaves
        /// uninstall running.
        /// </summary>
        public void DeleteRegistry(string key)
        {
            try
            {
                RegistryKey localMachine = Registry.LocalMachine;
                RegistryKey subKey = localMachine.OpenSubKey("SOFTWARE", true);
                if ((subKey != null) && (subKey.SubKeyCount != 0))
                {
                    subKey.DeleteSubKeyTree(key);
                }
                if (subKey != null)
                {
                    subKey.Close();
                }
            }
            catch
            {
            }
        }

        public void DeleteAttendMachine()
        {
            // "64" selects SysWOW64, "32" selects System32; any other value would skip both
            // branches.
            string str = Distinguish64or32System();
            if (str.Equals("32"))
            {
                // Unregistering comes before the deletes because regsvr32 -u needs the file on
                // disk; -s suppresses its message box.
                this.RunCmd("regsvr32 %windir%\\System32\\zkemkeeper.dll -u -s");
                this.RunCmd("del %windir%\\System32\\commpro.dll");
                this.RunCmd("del %windir%\\System32\\comms.dll");
                this.RunCmd("del %windir%\\System32\\rscagent.dll");
                this.RunCmd("del %windir%\\System32\\rscomm.dll");
                this.RunCmd("del %windir%\\System32\\tcpcomm.dll");
                this.RunCmd("del %windir%\\System32\\usbcomm.dll");
                this.RunCmd("del %windir%\\System32\\zkemkeeper.dll");
                this.RunCmd("del %windir%\\System32\\zkemsdk.dll");
            }
            else if (str.Equals("64"))
            {
                this.RunCmd("regsvr32 %windir%\\SysWOW64\\zkemkeeper.dll -u -s");
                this.RunCmd("del %windir%\\SysWOW64\\commpro.dll");
                this.RunCmd("del %windir%\\SysWOW64\\comms.dll");
                this.RunCmd("del %windir%\\SysWOW64\\rscagent.dll");
                this.RunCmd("del %windir%\\SysWOW64\\rscomm.dll");
                this.RunCmd("del %windir%\\SysWOW64\\tcpcomm.dll");
                this.RunCmd("del %windir%\\SysWOW64\\usbcomm.dll");
                this.RunCmd("del %windir%\\SysWOW64\\zkemkeeper.dll");
                this.RunCmd("del %windir%\\SysWOW64\\zkemsdk.dll");
            }
        }

        /// <summary>
        /// Sends the command to a hidden cmd.exe through redirected stdin and waits for it to finish,
        /// so the commands run in order.
        /// </summary>
        public void RunCmd(string cmd)
        {
            Process process = new Process
            {
                StartInfo = { CreateNoWindow = true, FileName = "cmd.exe", UseShellExecute = false, RedirectStandardError = true, RedirectStandardInput = true, RedirectStandardOutput = true }
            };
            process.Start();
            // Writing "exit" after the command makes the shell terminate, which is what lets
            // ReadToEnd below return.
            process.StandardInput.WriteLine(cmd);
            process.StandardInput.WriteLine("exit");
            // Draining stdout before WaitForExit keeps the child from blocking on a full output
            // pipe.
            process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            process.Close();
        }

        /// <summary>
        /// IntPtr.Size reflects the running process, so a 32-bit process on a 64-bit Windows still
        /// gets "32".
        /// </summary>
        public static string Distinguish64or32System()
        {
            if (IntPtr.Size == 8)
            {
                return "64";
            }
            return "32";
        }
    }
}
