/*
 * Checks for a newer program version, downloads it and applies it, all from a popup form. On load,
 * a background task posts to a version endpoint and copies the reply into _latestVersion. The
 * completion handler compares that reply with the main executable's file version; when they
 * differ, it clears the previous download and fetches the package zip asynchronously. When the
 * download finishes, the zip is unpacked either into the download folder for an MSI install or
 * straight over the program folder. InstallOrOpenLogin then starts msiexec or the main executable
 * and closes the form; every step after the lookup reads _latestVersion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Obnorix.Commons.Utilities;
using Obnorix.Commons.Configs;
using Obnorix.Controls.Buttons;
using Obnorix.FrontBase.Controls.Forms;
using Obnorix.Upgrade.Helpers;
using Obnorix.Upgrade.ViewModels;

namespace Obnorix.Upgrade
{
    /// <summary>
    /// Popup form built on EBasePicForm, whose background bitmap and caption settings are assigned
    /// in InitializeComponent.
    /// </summary>
    public class UpdateVersionForm : EBasePicForm
    {
        /// <summary>
        /// Set by the lookup callback and read by every later handler; it stays null when the
        /// lookup fails, and in that case the download handlers are never attached and btnContinue
        /// stays hidden.
        /// </summary>
        private EVersion _latestVersion = null;

        private IDictionary<string, string> _dicFilePath = new Dictionary<string, string>();
        /// <summary>
        /// Local path the package zip is downloaded to and later unzipped from; the completion
        /// handler deletes this same path before starting a new download.
        /// </summary>
        private string _downloadLocalZipFile = AppDomain.CurrentDomain.BaseDirectory + AppConst.VERSION_ZIP_DOWNLOAD_RELATE_PATH + AppConst.TEMP_TARGET_ZIP;

        public UpdateVersionForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Hands the lookup callback and this form to TaskHelper, then subscribes
        /// CompletedUIHandler to receive the callback's return value.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            Func<EVersion> _callback = () =>
                                           {
                                               // Returning null here marks a failed lookup, which
                                               // the completion handler reports as a busy server.
                                               LatestVersion _ltVersion = this.GetLatestVersion();
                                               if (_ltVersion == null) return null;

                                               // The reply is copied field by field into an
                                               // EVersion that the rest of the form reads through
                                               // _latestVersion.
                                               _latestVersion = new EVersion();
                                               _latestVersion.VersionNum = _ltVersion.VersionNum;
                                               _latestVersion.PackageUrl = _ltVersion.PackageUrl;
                                               _latestVersion.Remark = _ltVersion.Remark;
                                               _latestVersion.IsInstall = _ltVersion.IsInstall;

                                               return _latestVersion;
                                           };
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.RunTask(_callback, this);
            taskHelper.CompletedUIHandler += new TaskHelperEventHandler(taskHelper_CompletedUIHandler);
        }


        /// <summary>
        /// The result is the EVersion returned by the callback, or null when the request did not
        /// succeed.
        /// </summary>
        private void taskHelper_CompletedUIHandler(TaskHelper taskHelper, object result)
        {
            if (result == null)
            {
                MessageBox.Show("服务器忙，请稍后再试", "错误信息",
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            string currentVersionNum = GetCurrentVersionNum();

            // The release notes are rendered as HTML in the embedded browser whether or not an
            // update follows.
            this.webBrowser.DocumentText = _latestVersion.Remark;

            if (currentVersionNum != _latestVersion.VersionNum)
            {
                //删除上次的更新文件
                FileHelper.DeleteFile(AppDomain.CurrentDomain.BaseDirectory + AppConst.VERSION_ZIP_DOWNLOAD_RELATE_PATH + AppConst.TEMP_TARGET_ZIP);
                // The installer unpacked by an earlier run is removed too, so the later msiexec
                // step reads the file unpacked from this download.
                FileHelper.DeleteFile(AppDomain.CurrentDomain.BaseDirectory + AppConst.VERSION_ZIP_DOWNLOAD_RELATE_PATH + AppConst.TEMP_INSTALL_FILE);

                // The download folder has to exist before DownloadFileAsync writes the zip into
                // it.
                FileHelper.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + AppConst.VERSION_ZIP_DOWNLOAD_RELATE_PATH);

                using (System.Net.WebClient webClientVersionPackage = new System.Net.WebClient())
                {
                    // Both handlers are attached before the download starts, so no progress or
                    // completion event arrives unhandled.
                    webClientVersionPackage.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(webClientVersionPackage_DownloadFileCompleted);
                    webClientVersionPackage.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(webClientVersionPackage_DownloadProgressChanged);
                    // The package request goes through the system's default proxy settings.
                    webClientVersionPackage.Proxy = System.Net.WebRequest.DefaultWebProxy;

                    try
                    {
                        // DownloadFileAsync returns at once; errors during the transfer reach
                        // DownloadFileCompleted through e.Error.
                        webClientVersionPackage.DownloadFileAsync(new Uri(_latestVersion.PackageUrl), _downloadLocalZipFile);
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                MessageBox.Show("当前系统已经最新，不需要更新");
            }
        }


        private string GetCurrentVersionNum()
        {
            string exePath = AppDomain.CurrentDomain.BaseDirectory + AppConst.MAIN_EXE;

            FileVersionInfo myFileVersion = FileVersionInfo.GetVersionInfo(exePath);
            string currentVersionNum = string.Format("{0}.{1}.{2}.{3}", myFileVersion.FileMajorPart, myFileVersion.FileMinorPart,
                                                      myFileVersion.FileBuildPart, myFileVersion.FilePrivatePart);
            return currentVersionNum;
        }


        /// <summary>
        /// Posts an empty parameter set to the latest-version endpoint, choosing the base URL by
        /// whether the configuration is Prod; any non-success status yields null.
        /// </summary>
        private LatestVersion GetLatestVersion()
        {
            string httpUrl = (ObnorixCommonConfig.ObnorixConfigName == ObnorixConfigName.Prod ? "https://update.example" : ObnorixCommonConfig.Config.YXWebBaseUrl) + YXWebAPIConst.GetLatestVersion;

            IDictionary<String, Object> parameters = new Dictionary<String, Object>();
            Obnorix.Commons.Models.HttpResult<LatestVersion> result = Obnorix.Commons.Utilities.HttpUtility.DeserializePostRequest<LatestVersion>(httpUrl, parameters);

            if (result.HttpStatus == Obnorix.Commons.Models.HttpStatus.Success)
            {
                return result.Result;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// ProgressPercentage runs from 0 to 100, matching the progress bar's default Minimum and
        /// Maximum, so it is assigned directly.
        /// </summary>
        private void webClientVersionPackage_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            this.progressbarDownLoad.Value = e.ProgressPercentage;
        }


        /// <summary>
        /// A cancelled download with no error returns silently; an error shows its message and
        /// leaves the form open with btnContinue hidden.
        /// </summary>
        private void webClientVersionPackage_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
            {
                if (e.Error != null)
                {
                    MessageBox.Show("更新失败，可能原因：\n" + e.Error.Message, "错误信息",
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                return;
            }

            // IsInstall chooses the path: true unpacks into the download folder so msiexec can run
            // the extracted installer, and false unpacks straight over the program directory,
            // replacing files in place.
            if (this._latestVersion.IsInstall)
            {
                bool isUnzipped = true;

                //下载zip解压到更新目录
                try
                {
                    ZipHelper.UnZip(_downloadLocalZipFile, AppDomain.CurrentDomain.BaseDirectory + AppConst.VERSION_ZIP_DOWNLOAD_RELATE_PATH, "", true);
                }
                catch (Exception exception)
                {
                    MessageBox.Show("更新失败，可能原因：\n" + exception.Message, "错误信息",
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    isUnzipped = false;
                }

                // The button is shown before launching, so if starting the process throws, the
                // form stays open and the user can retry through btnContinue.
                if (isUnzipped)
                {
                    this.btnContinue.Text = "安装优校";
                    this.btnContinue.Visible = true;
                    InstallOrOpenLogin();
                }
            }
            else
            {
                bool isUnzipped = true;

                //下载zip解压到程序目录
                try
                {
                    ZipHelper.UnZip(_downloadLocalZipFile, AppDomain.CurrentDomain.BaseDirectory, "", true);
                }
                catch (Exception exception)
                {
                    MessageBox.Show("更新失败，可能原因：\n" + exception.Message, "错误信息",
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    isUnzipped = false;
                }

                if (isUnzipped)
                {
                    // This path labels the button for logging in, because InstallOrOpenLogin will
                    // start the main executable directly.
                    this.btnContinue.Text = "登录优校";
                    this.btnContinue.Visible = true;

                    InstallOrOpenLogin();
                }
            }
        }


        /// <summary>
        /// Repeats the launch step that the download handler already attempted once.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            InstallOrOpenLogin();
        }


        /// <summary>
        /// Starts msiexec or the main executable depending on IsInstall, then closes the form; any
        /// exception from building or starting the process is shown, and the form stays open.
        /// </summary>
        private void InstallOrOpenLogin()
        {
            try
            {
                if (!this._latestVersion.IsInstall)
                {
                    string exePath = AppDomain.CurrentDomain.BaseDirectory + Obnorix.Upgrade.AppConst.MAIN_EXE;

                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(exePath);
                    process.StartInfo = startInfo;
                    process.Start();
                }
                else
                {
                    string installFile = AppDomain.CurrentDomain.BaseDirectory + Obnorix.Upgrade.AppConst.VERSION_ZIP_DOWNLOAD_RELATE_PATH + AppConst.TEMP_INSTALL_FILE;

                    System.Diagnostics.Process process = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = Environment.SystemDirectory + "\\msiexec.exe";
                    // Produces, for example, /i "<base>\<download folder>\<installer>"
                    // TARGETDIR="<base>\", quoting both paths so spaces in them survive, with the
                    // program directory passed as the install target.
                    startInfo.Arguments = "/i \"" + installFile + "\" TARGETDIR=\"" + AppDomain.CurrentDomain.BaseDirectory + "\"";
                    process.StartInfo = startInfo;
                    process.Start();
                }

                // Closing only after a successful start lets the catch below keep the form
                // available for another attempt.
                this.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show("更新失败，可能原因：\n" + exception.Message, "错误信息",
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void linkSupportPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The target is handed to the shell, which opens it with its default handler.
            System.Diagnostics.Process.Start(AppConst.ContactUsPage);
        }

        private void linkManualDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(AppConst.DownloadPage);
        }

        #region Dispose
        /// <summary>
        /// Disposes designer components only on explicit disposal, not on finalization, before the
        /// base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for designer components that Dispose releases; it stays null when the designer
        /// adds none.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.ProgressBar progressbarDownLoad;
        private System.Windows.Forms.GroupBox groupBox1;
        private EButton btnContinue;
        private System.Windows.Forms.LinkLabel linkSupportPage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkManualDownload;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.WebBrowser webBrowser;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Obnorix.FrontBase.Controls.Forms.FrmCaption frmCaption9 = new Obnorix.FrontBase.Controls.Forms.FrmCaption();
            this.progressbarDownLoad = new System.Windows.Forms.ProgressBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.btnContinue = new EButton();
            this.linkSupportPage = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.linkManualDownload = new System.Windows.Forms.LinkLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // progressbarDownLoad
            //
            this.progressbarDownLoad.Location = new System.Drawing.Point(12, 350);
            this.progressbarDownLoad.Name = "progressbarDownLoad";
            this.progressbarDownLoad.Size = new System.Drawing.Size(572, 18);
            this.progressbarDownLoad.TabIndex = 1;
            //
            // groupBox1
            //
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.webBrowser);
            this.groupBox1.Location = new System.Drawing.Point(10, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(574, 273);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "更新内容";
            //
            // webBrowser
            //
            this.webBrowser.Location = new System.Drawing.Point(6, 17);
            this.webBrowser.Size = new System.Drawing.Size(562, 250);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.TabIndex = 0;
            //
            // btnContinue
            //
            this.btnContinue.BackImage = global::Obnorix.Upgrade.Properties.Resources.btn_save_bg;
            this.btnContinue.Location = new System.Drawing.Point(446, 384);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(138, 24);
            this.btnContinue.TabIndex = 6;
            this.btnContinue.Text = "登录优校";
            this.btnContinue.Visible = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            //
            // linkSupportPage
            //
            this.linkSupportPage.AutoSize = true;
            this.linkSupportPage.BackColor = System.Drawing.Color.Transparent;
            this.linkSupportPage.Location = new System.Drawing.Point(243, 384);
            this.linkSupportPage.Name = "linkSupportPage";
            this.linkSupportPage.Size = new System.Drawing.Size(65, 12);
            this.linkSupportPage.TabIndex = 9;
            this.linkSupportPage.TabStop = true;
            this.linkSupportPage.Text = "找客服帮助";
            this.linkSupportPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSupportPage_LinkClicked);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(13, 384);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "更新不了吗？请点击";
            //
            // linkManualDownload
            //
            this.linkManualDownload.AutoSize = true;
            this.linkManualDownload.BackColor = System.Drawing.Color.Transparent;
            this.linkManualDownload.Location = new System.Drawing.Point(133, 384);
            this.linkManualDownload.Name = "linkManualDownload";
            this.linkManualDownload.Size = new System.Drawing.Size(89, 12);
            this.linkManualDownload.TabIndex = 12;
            this.linkManualDownload.TabStop = true;
            this.linkManualDownload.Text = "手动下载并安装";
            this.linkManualDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkManualDownload_LinkClicked);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(225, 384);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 14;
            this.label2.Text = "或";
            //
            // UpdateVersionForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackBitmap = global::Obnorix.Upgrade.Properties.Resources.bg_popup_frm;
            this.ClientSize = new System.Drawing.Size(598, 431);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.linkManualDownload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkSupportPage);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.progressbarDownLoad);
            frmCaption9.CaptionFont = new System.Drawing.Font("黑体", 11F);
            frmCaption9.Padding = new System.Windows.Forms.Padding(5, 13, 5, 5);
            frmCaption9.ShowCaption = true;
            frmCaption9.ShowCaptionIcon = false;
            this.FrmCaption = frmCaption9;
            this.FrmPadding = new System.Windows.Forms.Padding(2, 60, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateVersionForm";
            this.ShowCloseButton = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "优校更新";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
