/*
 * Runs the login dialog. On load it reads the saved username and password on a background
 * TaskHelper task and fills the fields on the UI thread. On login it validates the input, then
 * runs a background task that saves the credentials, posts to the web API for login info, and
 * checks announcements and the version. The task then stores the session data in AppBaseLocator,
 * may repoint the service endpoint, and calls the login service. DoLogin_CompletedUIHandler turns
 * the task's result into a message, an announcement dialog or an upgrade launch. On a successful
 * service response it fills the global state and sets DialogResult to OK. A LoginSkinForm
 * companion opens with this form and closes with it unless CloseItself was used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obnorix.Commons;
using Obnorix.Commons.Configs;
using Obnorix.Commons.Consts;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests.Logins;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Buttons;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.FrontBase.Langs.zh_CN;
using Obnorix.Helpers;
using Obnorix.Login.Controls.TextBoxs;
using Obnorix.Login.Helpers;
using Obnorix.Login.Properties;
using Obnorix.Login.ServiceClients.Logins;
using Obnorix.Login.ViewModels;
using Obnorix.Models.Responses.Logins;
using Obnorix.MonitorClients;
using Obnorix.ServiceClients;

namespace Obnorix.Login
{
    public class LoginForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Obnorix.Controls.Buttons.EButton btnLogin;
        private Obnorix.Controls.Buttons.EButton btnRegister;
        private Obnorix.Login.Controls.TextBoxs.ObnorixTextBox txteditUsername;
        private Obnorix.Login.Controls.TextBoxs.ObnorixTextBox txteditPassword;
        private DevExpress.XtraEditors.CheckEdit checkRememberLogin;
        private System.Windows.Forms.LinkLabel linkForgetPwd;
        /// <summary>
        /// Companion window created in OnLoad with this form passed in; OnClosed closes it unless
        /// _isCloseItself is set.
        /// </summary>
        private LoginSkinForm _loginSkinForm;
        /// <summary>
        /// Written by the load task on a worker thread, then read by
        /// LoadLoginInfo_CompletedUIHandler on the UI thread; values pass through these fields
        /// because the task itself returns null.
        /// </summary>
        private string _username;
        private string _password;
        private string _appKey;
        /// <summary>
        /// Set inside the login task and read afterwards by DoLogin_CompletedUIHandler, which uses
        /// the announcement content and id to show a notice.
        /// </summary>
        private LoginInfoJson _loginInfoJson;
        /// <summary>
        /// Set only by CloseItself, so that OnClosed leaves the skin form open.
        /// </summary>
        private bool _isCloseItself = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            DevExpress.XtraEditors.Mask.MaskProperties maskProperties1 = new DevExpress.XtraEditors.Mask.MaskProperties();
            DevExpress.XtraEditors.Mask.MaskProperties maskProperties2 = new DevExpress.XtraEditors.Mask.MaskProperties();
            this.checkRememberLogin = new DevExpress.XtraEditors.CheckEdit();
            this.btnLogin = new Obnorix.Controls.Buttons.EButton();
            this.btnRegister = new Obnorix.Controls.Buttons.EButton();
            this.txteditPassword = new Obnorix.Login.Controls.TextBoxs.ObnorixTextBox();
            this.txteditUsername = new Obnorix.Login.Controls.TextBoxs.ObnorixTextBox();
            this.linkForgetPwd = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.checkRememberLogin.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkRememberLogin
            // 
            this.checkRememberLogin.EditValue = true;
            this.checkRememberLogin.Location = new System.Drawing.Point(11, 139);
            this.checkRememberLogin.Name = "checkRememberLogin";
            this.checkRememberLogin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.checkRememberLogin.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.checkRememberLogin.Properties.Appearance.Options.UseFont = true;
            this.checkRememberLogin.Properties.Appearance.Options.UseForeColor = true;
            this.checkRememberLogin.Properties.Caption = "记住密码";
            this.checkRememberLogin.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style15;
            this.checkRememberLogin.Properties.ImageIndexChecked = 1;
            this.checkRememberLogin.Properties.ImageIndexUnchecked = 0;
            this.checkRememberLogin.Properties.PictureChecked = global::Obnorix.Login.Properties.Resources.login_check_in;
            this.checkRememberLogin.Properties.PictureUnchecked = global::Obnorix.Login.Properties.Resources.check_login_normal;
            this.checkRememberLogin.Size = new System.Drawing.Size(129, 23);
            this.checkRememberLogin.TabIndex = 18;
            // 
            // btnLogin
            // 
            this.btnLogin.BackBitmapType = Obnorix.Controls.Buttons.BackBitmapType.Fixed;
            this.btnLogin.BackImage = global::Obnorix.Login.Properties.Resources.btn_login;
            this.btnLogin.Location = new System.Drawing.Point(162, 189);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(137, 51);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.BackBitmapType = Obnorix.Controls.Buttons.BackBitmapType.Fixed;
            this.btnRegister.BackImage = global::Obnorix.Login.Properties.Resources.btn_register;
            this.btnRegister.Font = new System.Drawing.Font("黑体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRegister.Location = new System.Drawing.Point(15, 192);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(133, 43);
            this.btnRegister.TabIndex = 5;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // txteditPassword
            // 
            this.txteditPassword.AutoSize = true;
            this.txteditPassword.BackColor = System.Drawing.Color.FromArgb(57, 66, 100);
            this.txteditPassword.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txteditPassword.BackgroundImage")));
            this.txteditPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txteditPassword.EditText = "";
            this.txteditPassword.EditValue = "";
            this.txteditPassword.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txteditPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txteditPassword.Location = new System.Drawing.Point(8, 73);
            this.txteditPassword.Mask = maskProperties1;
            this.txteditPassword.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("txteditPassword.MouseDownImage")));
            this.txteditPassword.MouseOutImage = ((System.Drawing.Image)(resources.GetObject("txteditPassword.MouseOutImage")));
            this.txteditPassword.Name = "txteditPassword";
            this.txteditPassword.NullTex = "输入密码";
            this.txteditPassword.PasswordChar = '●';
            this.txteditPassword.Size = new System.Drawing.Size(304, 42);
            this.txteditPassword.TabIndex = 14;
            this.txteditPassword.TextRightIcon = global::Obnorix.Login.Properties.Resources.password_icon;
            // 
            // txteditUsername
            // 
            this.txteditUsername.AutoSize = true;
            this.txteditUsername.BackColor = System.Drawing.Color.FromArgb(57, 66, 100);
            this.txteditUsername.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txteditUsername.BackgroundImage")));
            this.txteditUsername.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.txteditUsername.EditText = "";
            this.txteditUsername.EditValue = "";
            this.txteditUsername.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txteditUsername.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txteditUsername.Location = new System.Drawing.Point(8, 14);
            this.txteditUsername.Mask = maskProperties2;
            this.txteditUsername.MouseDownImage = ((System.Drawing.Image)(resources.GetObject("txteditUsername.MouseDownImage")));
            this.txteditUsername.MouseOutImage = ((System.Drawing.Image)(resources.GetObject("txteditUsername.MouseOutImage")));
            this.txteditUsername.Name = "txteditUsername";
            this.txteditUsername.NullTex = "输入系统用户账号";
            this.txteditUsername.PasswordChar = '\0';
            this.txteditUsername.Size = new System.Drawing.Size(304, 44);
            this.txteditUsername.TabIndex = 13;
            this.txteditUsername.TextRightIcon = ((System.Drawing.Image)(resources.GetObject("txteditUsername.TextRightIcon")));
            // 
            // linkForgetPwd
            // 
            this.linkForgetPwd.AutoSize = true;
            this.linkForgetPwd.LinkColor = System.Drawing.Color.White;
            this.linkForgetPwd.Location = new System.Drawing.Point(234, 146);
            this.linkForgetPwd.Name = "linkForgetPwd";
            this.linkForgetPwd.Size = new System.Drawing.Size(65, 12);
            this.linkForgetPwd.TabIndex = 19;
            this.linkForgetPwd.TabStop = true;
            this.linkForgetPwd.Text = "忘记密码？";
            this.linkForgetPwd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkForgetPwd_LinkClicked);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(57, 66, 100);
            this.ClientSize = new System.Drawing.Size(320, 250);
            this.Controls.Add(this.linkForgetPwd);
            this.Controls.Add(this.checkRememberLogin);
            this.Controls.Add(this.txteditPassword);
            this.Controls.Add(this.txteditUsername);
            this.Controls.Add(this.btnRegister);
            this.Controls.Add(this.btnLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LoginForm";
            this.Text = "登录优校";
            ((System.ComponentModel.ISupportInitialize)(this.checkRememberLogin.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region 构造函数

        public LoginForm()
        {
            InitializeComponent();
            this.StartPosition = FormStartPosition.Manual;

            // Centres the form on the working area by hand. For example, a 1920x1040 working area
            // and a 320x250 form give a location of (800, 395).
            this.Location = new System.Drawing.Point(
                (SystemInformation.WorkingArea.Width - this.Width) / 2,
                (SystemInformation.WorkingArea.Height - this.Height) / 2);
            this.ShowInTaskbar = false;
        }

        #endregion

        #region 重载

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The skin form is created only at run time, so the designer never opens a second
            // window.
            if (!DesignMode)
            {
                _loginSkinForm = new LoginSkinForm(this);
                _loginSkinForm.Show();
                // Outside Win32 (Mono on X11) an owned window is not kept above its owner.
                this.BeginInvoke(new Action(this.BringToFront));
            }

            // Settings reads run on the TaskHelper task; the completion handler applies them to
            // the controls.
            Func<object> func = () =>
            {
                _username = Obnorix.SQLites.ObnorixSettings.ObnorixSettingSQLite.Read("login_username");
                _password = Obnorix.SQLites.ObnorixSettings.ObnorixSettingSQLite.Read("login_password");
                _appKey = Obnorix.SQLites.ObnorixSettings.ObnorixSettingSQLite.Read("melrovex");
                return null;
            };
            var taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += LoadLoginInfo_CompletedUIHandler;
            taskHelper.RunTask(func, this, null);
        }

        private void LoadLoginInfo_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            this.txteditUsername.EditValue = _username;
            // The checkbox follows whether a password was saved, because btnLogin_Click stores the
            // password only when the box is checked and stores "" otherwise.
            if (!StringUtility.IsEmpty(_password))
            {
                this.txteditPassword.EditValue = _password;
                this.checkRememberLogin.Checked = true;
            }
            else
            {
                this.checkRememberLogin.Checked = false;
            }

            // Focus goes to the first empty field. When both fields are filled it goes to the
            // login button, which is also the AcceptButton, so Enter logs in.
            if (StringUtility.IsEmpty(_username))
            {
                this.txteditUsername.Focus();
            }
            else if (StringUtility.IsEmpty(_password))
            {
                this.txteditPassword.Focus();
            }
            else if (!StringUtility.IsEmpty(_username) && !StringUtility.IsEmpty(_password))
            {
                btnLogin.Focus();
            }
        }

        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new FormBorderStyle FormBorderStyle
        {
            get { return base.FormBorderStyle; }
            // The setter ignores the incoming value, so the form stays borderless whatever the
            // designer or callers assign; the attributes hide the property from the designer and
            // from serialization.
            set { base.FormBorderStyle = FormBorderStyle.None; }
        }

        #endregion

        #region 事件处理

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string username = this.txteditUsername.EditText;
            string password = this.txteditPassword.EditText;

            // Validation runs on the UI thread before any task starts; an empty field only shows a
            // hint next to that field.
            if (StringUtility.IsEmpty(username))
            {
                ObnorixMessageBox.ShowHint(this.txteditUsername, "请输入系统用户账号", DevExpress.Utils.ToolTipLocation.TopCenter);
                return;
            }

            if (StringUtility.IsEmpty(password))
            {
                ObnorixMessageBox.ShowHint(this.txteditPassword, "请输入密码", DevExpress.Utils.ToolTipLocation.TopCenter);
                return;
            }

            Func<object> func = () =>
            {
                // Credentials are written before the server is contacted, so the username is saved
                // even when the login later fails.
                if (checkRememberLogin.Checked)
                {
                    Obnorix.SQLites.ObnorixSettings.ObnorixSettingSQLite.Write("login_password", password);
                }
                else
                {
                    Obnorix.SQLites.ObnorixSettings.ObnorixSettingSQLite.Write("login_password", "");
                }

                Obnorix.SQLites.ObnorixSettings.ObnorixSettingSQLite.Write("login_username", username);

                var getServerConfigTask = this.GetServerConfig(username, password);
                // Any non-success HTTP status ends the attempt with HttpError, which the UI
                // reports as an endpoint timeout.
                if (getServerConfigTask.HttpStatus == HttpStatus.Success)
                {
                    _loginInfoJson = getServerConfigTask.Result;
                }
                else
                {
                    return LoginTryResult.HttpError;
                }

                // Either of these status codes means the credentials were rejected; the task stops
                // before any global state is set.
                if (_loginInfoJson.YxStatus == YXWebRespConst.YX_STATUS_ACCOUNT_OR_PWD_ERR || _loginInfoJson.YxStatus == YXWebRespConst.YX_STATUS_USER_NOT_EXIST)
                {
                    return LoginTryResult.UserNameOrPassWordError;
                }

                if (_loginInfoJson.YxStatus == YXWebRespConst.YX_STATUS_USER_NOT_EXIST &&
                    _loginInfoJson.UrgencyId != 0)
                {
                    return LoginTryResult.Announcement_Error;
                }

                // Skips notices the user already acknowledged in AnnouncementForm. For example,
                // with the stored list "7,9" and UrgencyId 9, the comparison "9" == "9" sets
                // isIgnor, so the login continues.
                string ignorUrgencyId = Obnorix.SQLites.ObnorixSettings.ObnorixSettingSQLite.Read("announcement_urgency_id");
                bool isIgnor = false;
                if (!string.IsNullOrEmpty(ignorUrgencyId))
                {
                    string[] ignorUrgencyIdArr = ignorUrgencyId.Split(',');
                    foreach (string str in ignorUrgencyIdArr)
                    {
                        if (str.Equals(_loginInfoJson.UrgencyId.ToString()))
                        {
                            isIgnor = true;
                            break;
                        }
                    }
                }
                if (!isIgnor)
                {
                    // A successful status with a nonzero, not yet acknowledged UrgencyId stops the
                    // login to show a dismissible notice. Once OK is clicked, the next attempt
                    // finds the id in the list and proceeds.
                    if (_loginInfoJson.YxStatus == YXWebRespConst.YX_STATUS_SUCCESS &&
                        _loginInfoJson.UrgencyId != 0)
                    {
                        return LoginTryResult.Program_Error;
                    }
                }

                if (ObnorixCommonConfig.ObnorixConfigName == ObnorixConfigName.Prod)
                {
                    // Applies only in the Prod config. This is a plain string comparison, so any
                    // difference triggers an upgrade, not only a higher server version.
                    if (_loginInfoJson.LatestVersionNum != GetCurrentVersionNum())
                    {
                        return LoginTryResult.NewVersion;
                    }
                }

                // These globals are set before the service login, so they keep these values even
                // when that call fails.
                AppBaseLocator.CompanyName = _loginInfoJson.CompanyName;
                AppBaseLocator.CompanyId = _loginInfoJson.CompanyId;
                AppBaseLocator.Session = _loginInfoJson.Session;
                AppBaseLocator.LoginAccountName = username;
                AppBaseLocator.CustomerLevel = _loginInfoJson.CustomerLevel;
                AppBaseLocator.RenewalDate = _loginInfoJson.RenewalDate;
                AppBaseLocator.RenewalUrl = _loginInfoJson.RenewalUrl;

                //请求服务端接口
                if (!ObnorixFrontConfig.Config.UseLocalWcf)
                {

                    //刷新链接端口
                    ServiceClientConfig.EndPointBaseHost = "http://" + _loginInfoJson.ServerIp + ":" + _loginInfoJson.ServerPort;
                    Obnorix.SQLites.ObnorixSettings.ObnorixSettingSQLite.Write("server_end_point", ServiceClientConfig.EndPointBaseHost);
                }

                // The service login is sent last, after EndPointBaseHost has been refreshed from
                // the login info when UseLocalWcf is off. Its response, rather than a
                // LoginTryResult, becomes the task result.
                var client = new LoginServiceClient();
                var request = new LoginServerInfoRequest();
                request.Username = username;
                request.Password = password;
                LoginServerUserLoginResponse resp = client.UserLogin(request);
                return resp;
            };

            var taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += DoLogin_CompletedUIHandler;
            // Runs the task behind a loading popup, then calls DoLogin_CompletedUIHandler with the
            // lambda's return value.
            taskHelper.RunTaskWithPopupLoading(func, this, null);
        }

        private void DoLogin_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {

            // Unsubscribes so this TaskHelper cannot call the handler again.
            taskHelper.CompletedUIHandler -= this.DoLogin_CompletedUIHandler;
            taskHelper = null;

            // A LoginTryResult means the task stopped early. Every branch of this block returns
            // without setting DialogResult, so the dialog stays open.
            if (result is LoginTryResult)
            {
                var loginResult = (LoginTryResult)result;
                if (loginResult == LoginTryResult.HttpError)
                {
                    ObnorixMessageBox.Show(ServiceClientLang.ENDPOINT_OVERTIME, ObnorixDialogIcon.Error);
                    return;
                }

                if (loginResult == LoginTryResult.NewVersion)
                {
                    ObnorixMessageBox.Show("检测到新版本，请点击“确认”更新后再登录", ObnorixDialogIcon.Information);
                    //升级器需要先关闭优校！
                    MonitorProcessHelper.CloseProcess();
                    //开启升级器应用程序
                    var process = new System.Diagnostics.Process();
                    // The upgrade program is started from the application's base directory. This
                    // form then closes, and every process matching GarvoRioProcessName is killed.
                    var exePath = AppDomain.CurrentDomain.BaseDirectory + ObnorixFrontConfig.UpgradeExe;
                    var startInfo = new System.Diagnostics.ProcessStartInfo(exePath);
                    process.StartInfo = startInfo;
                    process.Start();
                    //退出登录页
                    this.Close();
                    Process[] processes = Process.GetProcesses();
                    foreach (Process p in processes)
                    {
                        if (MonitorProcessHelper.IsProcessOf(p, ObnorixFrontConfig.Config.GarvoRioProcessName))
                        {
                            // Failures are swallowed per process so that one failure does not stop
                            // the loop over the remaining processes.
                            try
                            {
                                p.Kill();
                                p.CloseMainWindow();
                                p.Dispose();
                                p.Close();
                            }
                            catch
                            {

                            }
                        }
                    }
                    return;
                }

                if (loginResult == LoginTryResult.UserNameOrPassWordError)
                {
                    ObnorixMessageBox.Show("用户名或密码错误", ObnorixDialogIcon.Error);
                    return;
                }

                if (loginResult == LoginTryResult.Announcement_Error)
                {
                    var announcementForm = new AnnouncementForm();
                    // Passing true hides the OK button, so a maintenance notice is never recorded
                    // and will show again on the next attempt.
                    announcementForm.ShowAnnouncementForm(this._loginInfoJson.UrgencyContent, true, this._loginInfoJson.UrgencyId);
                    return;
                }

                if (loginResult == LoginTryResult.Program_Error)
                {
                    var announcementForm = new AnnouncementForm();
                    // Passing false lets OK record the urgency id. The user must click login again
                    // to continue.
                    announcementForm.ShowAnnouncementForm(this._loginInfoJson.UrgencyContent, false, this._loginInfoJson.UrgencyId);
                }
                return;
            }

            // Any other result is the service response; a null or non-SUCCESS response goes to
            // PopupErrResponse.
            LoginServerUserLoginResponse resp = (LoginServerUserLoginResponse)result;
            if (resp != null && resp.RespCode == ServiceRespCode.SUCCESS)
            {

                // The company name is persisted only when it is nonempty, so an earlier saved
                // value is kept otherwise.
                if (!StringUtility.IsEmpty(AppBaseLocator.CompanyName))
                {
                    Obnorix.SQLites.ObnorixSettings.ObnorixSettingSQLite.Write("company_name", AppBaseLocator.CompanyName);
                }

                // The password is read again from the text box on the UI thread, not taken from
                // the task's captured copy.
                AppBaseLocator.LoginUserPwd = this.txteditPassword.EditText;
                AppBaseLocator.SessionCreatedAt = resp.SessionCachedAt;
                AppBaseLocator.SchoolComboList = resp.SchoolComboList;
                UserHelper.SetFunDic(resp.UserAuthorityStr);
                UserHelper.LoginUser = resp.LoginUser;
                UserHelper.SetComponent(resp.ComponentList);
                AppBaseLocator.SchoolSetting = resp.SchoolSettings;
                AppBaseLocator.SchoolSettingsListDic = resp.SchoolSettingsListDic;
                AppBaseLocator.SchoolLastSettledDateDic = resp.SchoolTeacherLastSettleDateDic;
                DateUtility.SetSystemDate(resp.SystemDate);
                AppBaseLocator.ReportRemarkList = resp.ReportRemarkList;
                AppBaseLocator.LessontagMaxEndDate = resp.LessontagMaxEndDate;
                AppBaseLocator.IsJudgeLessonMaxEndDate = resp.IsJudgeLessonMaxEndDate;
                AppBaseLocator.TeacherSubjectDt = resp.TeacherSubjectDt;
                AppBaseLocator.TeacherDt = resp.TeacherDt;
                // When the form was shown with ShowDialog, setting DialogResult closes it and
                // returns OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp, this);
            }
        }

        private HttpResult<LoginInfoJson> GetServerConfig(string username, string password)
        {
            // Posts accountName and pwd to the web login-info endpoint. The caller must check
            // HttpStatus before reading Result.
            string url = ObnorixCommonConfig.Config.YXWebBaseUrl + YXWebAPIConst.GetLoginInfoURI;
            IDictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountName", username);
            parameters.Add("pwd", password);
            HttpResult<LoginInfoJson> result = HttpUtility.DeserializePostRequest<LoginInfoJson>(url, parameters);
            return result;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Clears the owner link before closing the skin form, which also has its Owner cleared
            // first.
            this.Owner = null;
            if (_loginSkinForm != null && !_loginSkinForm.IsDisposed && !_isCloseItself)
            {
                _loginSkinForm.Owner = null;
                SkinFormHelper.CloseForm(_loginSkinForm);
            }
            base.OnClosed(e);
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        public void CloseItself()
        {
            // The flag must be set before Close, because OnClosed runs during Close and reads it.
            _isCloseItself = true;
            this.Close();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Opens the registration page through the shell.
            System.Diagnostics.Process.Start(YXWebPageUrlConst.HomePage);
        }

        /// <summary>
        /// 获取当前版本号
        /// </summary>
        /// <returns></returns>
        private string GetCurrentVersionNum()
        {
            var exePath = AppDomain.CurrentDomain.BaseDirectory + ObnorixFrontConfig.GarvoRioExe;
            var versionInfo = FileVersionInfo.GetVersionInfo(exePath);
            var currentVersion = string.Format("{0}.{1}.{2}.{3}", versionInfo.FileMajorPart, versionInfo.FileMinorPart, versionInfo.FileBuildPart, versionInfo.FilePrivatePart);
            return currentVersion;
        }

        private void linkForgetPwd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the password-recovery page through the shell.
            System.Diagnostics.Process.Start(YXWebPageUrlConst.ForgetPwd);
        }
        #endregion
    }

}
