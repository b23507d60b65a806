using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Obnorix.Upgrade;
using Obnorix.Upgrade.ViewModels;
using Xunit;

namespace Obnorix.Tests.Upgrade
{
    public class VersionRuleTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Hands the form's own completion handler a latest version, as its version check does, and
        /// returns the message boxes it raised (closed by a timer). An offered version prepares the
        /// download folder; the package URL is left empty so no download starts.
        /// </summary>
        private static List<string> Check(UpdateVersionForm form, string versionNum)
        {
            typeof(UpdateVersionForm).GetField("_latestVersion", Private)
                .SetValue(form, new EVersion { VersionNum = versionNum, PackageUrl = "", Remark = "" });
            var boxes = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (box != form)
                    {
                        boxes.Add(box.GetType().Name);
                        box.Close();
                        break;
                    }
                }
            };
            timer.Start();
            typeof(UpdateVersionForm).GetMethod("taskHelper_CompletedUIHandler", Private)
                .Invoke(form, new object[] { null, form });
            timer.Dispose();
            return boxes;
        }

        [Fact]
        public void NewerVersionIsOfferedSameVersionIsNot()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            string mainExe = baseDir + AppConst.MAIN_EXE;
            string downloadDir = baseDir + AppConst.VERSION_ZIP_DOWNLOAD_RELATE_PATH;
            // The test host's base folder lacks the end separator that the form's path relies on: the built client is put where the form looks.
            bool copied = !File.Exists(mainExe);
            if (copied) File.Copy(Path.Combine(baseDir, AppConst.MAIN_EXE), mainExe);
            // The version the shipped data names.
            string shipped = Obnorix.Server.Store.Load(Path.Combine(baseDir, "ServerData.json")).Company.LatestVersionNum;
            try
            {
                using (var form = new UpdateVersionForm())
                {
                    if (Directory.Exists(downloadDir)) Directory.Delete(downloadDir, true);
                    List<string> boxes = Check(form, shipped);
                    Assert.Single(boxes);   // "当前系统已经最新，不需要更新"
                    Assert.False(Directory.Exists(downloadDir));

                    Version v = new Version(shipped);
                    List<string> offered = Check(form, new Version(v.Major, v.Minor, v.Build, v.Revision + 1).ToString());
                    Assert.Empty(offered);
                    Assert.True(Directory.Exists(downloadDir));
                }
            }
            finally
            {
                if (Directory.Exists(downloadDir)) Directory.Delete(downloadDir, true);
                if (copied) File.Delete(mainExe);
            }
        }
    }
}
