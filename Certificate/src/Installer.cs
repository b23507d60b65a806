/*
 * Runs as an installer custom action that, after the base install finishes, copies every DLL from
 * the Templates\sdk folder under the install target directory into a Windows system folder chosen
 * by process bitness and silently registers one of them with regsvr32. Each shell command runs in
 * its own hidden cmd.exe process and is waited on before the next starts, so the copy completes
 * before registration. A separate method adds a certificate file from the target directory to the
 * current user's personal store and the local machine root store.
 */
using System;
using System.Configuration.Install;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;

namespace Certificate
{
    [RunInstaller(true)]
    public class Installer : System.Configuration.Install.Installer
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }


        #endregion

        public Installer()
        {
            InitializeComponent();
        }
        protected override void OnAfterInstall(System.Collections.IDictionary savedState)
        {
            base.OnAfterInstall(savedState);
            InstallMachine();
        }
        private void ImportCert()
        {
            // The parameter is concatenated without a separator, so it must already end with a
            // backslash.
            X509Certificate2 cer = new X509Certificate2(Context.Parameters["targetdir"] + "melrovex.cer");
            if (cer != null)
            {
                X509Store CurrentUserStore = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                CurrentUserStore.Open(OpenFlags.ReadWrite);
                // The Contains check keeps a reinstall from adding a duplicate entry.
                if (!CurrentUserStore.Certificates.Contains(cer))
                    CurrentUserStore.Add(cer);

                // Writing to the LocalMachine root store needs administrator rights.
                X509Store root = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
                root.Open(OpenFlags.ReadWrite);
                if (!root.Certificates.Contains(cer))
                    root.Add(cer);
            }
        }

        public void InstallMachine()
        {
            string sys = Distinguish64or32System();
            string targetdir = Context.Parameters["targetdir"];
            if (sys.Equals("32"))
            {
                targetdir += "Templates\\sdk\\*.dll";
                // Quoting keeps a target path with spaces, such as C:\Program Files\App\, as one
                // argument to copy.
                targetdir = '"' + targetdir + '"';
                RunCmd("copy " + targetdir + " %windir%\\System32\\");
                RunCmd("regsvr32 %windir%\\System32\\zkemkeeper.dll -s");
            }
            else if (sys.Equals("64"))
            {
                targetdir += "Templates\\sdk\\*.dll";
                targetdir = '"' + targetdir + '"';
                RunCmd("copy " + targetdir + " %windir%\\SysWOW64\\");
                RunCmd("regsvr32 %windir%\\SysWOW64\\zkemkeeper.dll -s");
            }

        }

        public void RunCmd(string cmd)
        {
            Process p = new Process();
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.Start();

            p.StandardInput.WriteLine(cmd);
            p.StandardInput.WriteLine("exit");
            // Output is read to the end before WaitForExit so a full output buffer cannot block
            // the child process.
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            p.Close();
        }




        public static string Distinguish64or32System()
        {
            // Pointer size is 8 in a 64-bit process and 4 in a 32-bit one, so this reports the
            // process's bitness rather than the operating system's.
            return IntPtr.Size == 8 ? "64" : "32";
        }
    }
}
