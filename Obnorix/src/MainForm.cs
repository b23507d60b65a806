using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Newtonsoft.Json;
using Obnorix.Commons.Configs;
using Obnorix.Commons.Consts;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.Forms;
using Obnorix.Controls.TabControls;
using Obnorix.FrontBase.Helpers;
using Obnorix.Helpers;
using Obnorix.Helpers.Mouses;
using Obnorix.Login;
using Obnorix.Models.Tables.Attendances.StudentAttandances;
using Obnorix.SQLites.ObnorixSettings;
using Obnorix.Views.Courses.Teachers;
using Obnorix.Views.Menus;
using Obnorix.Views.Persons.Staffs;
using Obnorix.Views.Systems.Users;

namespace Obnorix
{
    /// <summary>
    /// 主窗口: the account header, the menu (each entry shown only with its menu right) and the
    /// tab strip in which every view opens.
    /// </summary>
    public partial class MainForm : Form
    {
        #region 常量

        /// <summary>
        /// 菜单分组标题高度
        /// </summary>
        private const int MENU_GROUP_HEIGHT = 30;

        #endregion

        #region 构造函数/窗体加载

        public MainForm()
        {
            InitializeComponent();
            // navItemCourseDetail_LinkClicked and the account menu open pages through
            // AppLocator.ETabControl, so it must point at this form's strip before any menu item
            // can be clicked.
            AppBaseLocator.MainForm = this;
            AppLocator.ETabControl = this.eTabControl;
            ShowLoginInfo();
            // InitMenu runs after ShowLoginInfo and both read the current login, so the monitor
            // parameters below are written for the same account the window shows.
            InitMenu();
            // 监控信息参数: the login's account, session, schools and rights, for the monitor (Obnorix.Monitor).
            ObnorixSettingSQLite.Write(ObnorixSettingSQLite.MONITOR_INFO_PARAM, JsonConvert.SerializeObject(new MonitorInfoParam
            {
                LoginAccountName = AppBaseLocator.LoginAccountName,
                Session = AppBaseLocator.Session,
                LoginUser = UserHelper.LoginUser,
                SchoolComboList = AppBaseLocator.SchoolComboList,
                UserAuthorityDic = UserHelper.GetFunDic()
            }));
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The mouse filter and the attendance receiver both act on this window, so they start
            // once it exists.
            Application.AddMessageFilter(new GlobalMouseHandler() { MainForm = this });
            UDPAttendReceiverHelper.StartupUdpServer();
        }

        #endregion

        #region 账号信息

        /// <summary>
        /// 隐藏提示（每次鼠标移动时）
        /// </summary>
        public void HideTool()
        {
            // The tooltip is bound to btnAccount in ShowLoginInfo, so it is hidden against that
            // same control.
            this.toolTipMain.Hide(this.btnAccount);
        }

        /// <summary>
        /// 显示登录的公司与账号
        /// </summary>
        private void ShowLoginInfo()
        {
            this.Text = AppBaseLocator.CompanyName;
            this.lblCompanyName.Text = AppBaseLocator.CompanyName;
            this.btnAccount.Text = AppBaseLocator.LoginAccountName;
            this.toolTipMain.SetToolTip(this.btnAccount, AppBaseLocator.CompanyName + " " + AppBaseLocator.LoginAccountName);
        }

        #endregion

        #region 菜单

        /// <summary>
        /// 按登录用户的菜单权限生成菜单
        /// </summary>
        private void InitMenu()
        {
            // Groups and links are cleared first because SwitchAccount calls InitMenu again;
            // without this the course link and group would be added twice.
            this.navBarMenu.Groups.Clear();
            this.navGroupCourse.ItemLinks.Clear();
            // The right is checked against the school from GetUserAuthoritySchoolId, so the same
            // user can see different menus per school.
            if (UserHelper.CheckFunAuthority(AuthorityConst.COURSE_MANAGE_MENU, UserHelper.GetUserAuthoritySchoolId(), false) == AuthorityResult.HasAuthority)
            {
                this.navGroupCourse.ItemLinks.Add(this.navItemCourseDetail);
            }
            // A group is added only if at least one of its items passed the check, so an account
            // with no course rights sees no empty course header.
            if (this.navGroupCourse.ItemLinks.Count > 0)
            {
                this.navBarMenu.Groups.Add(this.navGroupCourse);
            }
            // A new view object is built on every call, so the 30-pixel group height is reapplied
            // after each rebuild.
            EViewInfoRegistrator menuView = new EViewInfoRegistrator();
            menuView.GroupHeight = MENU_GROUP_HEIGHT;
            this.navBarMenu.View = menuView;
        }

        private void navItemCourseDetail_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            AppLocator.ETabControl.AddTabPage(new ETabPage(new CourseDetailArrangeHomeView(), TabPageConst.COURSE_DETAIL));
        }

        #endregion

        #region 账号菜单

        private void btnAccount_Click(object sender, EventArgs e)
        {
            DropDownMenuForm menuForm = new DropDownMenuForm();
            menuForm.StartPosition = FormStartPosition.Manual;
            // Point (0, Height) in button coordinates is the button's bottom-left corner, so the
            // drop-down opens directly under the account name.
            menuForm.Location = this.btnAccount.PointToScreen(new Point(0, this.btnAccount.Height));
            // The choice is read only after the menu closes, so each action runs once the
            // drop-down is gone.
            menuForm.FormClosed += accountMenu_FormClosed;
            menuForm.Show(this);
        }

        private void accountMenu_FormClosed(object sender, FormClosedEventArgs e)
        {
            DropDownMenuForm menuForm = (DropDownMenuForm)sender;
            // Equals is called on the constant, so a ClickButton of null matches no branch and
            // closing the menu without a choice does nothing.
            if (DropDownMenuForm.BTN_NAME_SWITCH_ACCOUNT.Equals(menuForm.ClickButton))
            {
                SwitchAccount();
            }
            else if (DropDownMenuForm.BTN_NAME_SET_PASSWORD.Equals(menuForm.ClickButton))
            {
                new UserPwdUpdateForm().ShowDialog(this);
            }
            else if (DropDownMenuForm.BTN_NAME_PERSONAL_FILE.Equals(menuForm.ClickButton))
            {
                // 登录账号对应的员工（教师）档案
                StaffFileView view = new StaffFileView();
                // The profile opened is the staff record linked to the login through TeacherId.
                view.StaffId = UserHelper.LoginUser.TeacherId;
                AppLocator.ETabControl.AddTabPage(new ETabPage(view, null));
            }
            else if (DropDownMenuForm.BTN_NAME_ABOUT.Equals(menuForm.ClickButton))
            {
                ObnorixMessageBox.Show(Application.ProductName + " " + Application.ProductVersion + "\n" + AppBaseLocator.CompanyName, "关于",
                    MessageBoxButtons.OK, ObnorixDialogIcon.Information);
            }
            else if (DropDownMenuForm.BTN_NAME_HELP.Equals(menuForm.ClickButton))
            {
                System.Diagnostics.Process.Start(ObnorixCommonConfig.Config.YXWebBaseUrl);
            }
        }

        /// <summary>
        /// 切换账号: log in again; on success the open pages close and the menu follows the new
        /// account's rights.
        /// </summary>
        private void SwitchAccount()
        {
            LoginForm loginForm = new LoginForm();
            if (loginForm.ShowDialog(this) == DialogResult.OK)
            {
                // Each pass disposes index 0; the loop ends only because disposing a page takes it
                // out of TabPages.
                while (this.eTabControl.TabPages.Count > 0)
                {
                    this.eTabControl.TabPages[0].Dispose();
                }
                // Header first, then menu, both read from the newly logged-in account.
                ShowLoginInfo();
                InitMenu();
            }
        }

        #endregion
    }
}
