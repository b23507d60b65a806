/*
 * Walks the user through a four-page wizard that connects to an attendance machine over the LAN
 * and saves its address. The prev/next arrows and the four step-dot panels each change
 * _currentStepIndex and then call FuncChangeTabPage. That method highlights one dot, selects the
 * page at that index and enables or disables the arrows. Entering the third page looks up a local
 * IP and copies the first candidate machine address with the same first three parts into the
 * labels and the address box. The connect button runs the LAN connect through TaskHelper, and its
 * completion handler saves the setting as JSON and closes the form with OK when connected.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Obnorix.Controls.Buttons;
using Obnorix.Controls.Dialog;
using Obnorix.FrontBase.Controls.Forms;
using Obnorix.FrontBase.Langs.zh_CN;
using Obnorix.Helpers;
using Obnorix.Monitor.Properties;
using Obnorix.SQLites.ObnorixSettings;
using System.Threading;
using System.Management;
using Newtonsoft.Json;
using Obnorix.Commons.Models;

namespace Obnorix.Monitor
{
    /// <summary>
    /// 考勤机设置
    /// </summary>
    public partial class MonitorSettingForm : EBasePicForm
    {
        /// <summary>
        /// The setting OBNORIX_ATTEND_MACHINE_IP, when given, is the one machine address (this machine's stand-in),
        /// used in place of the LAN addresses below and the network lookup.
        /// </summary>
        private static readonly string LOCAL_ATTEND_MACHINE_IP = Environment.GetEnvironmentVariable("OBNORIX_ATTEND_MACHINE_IP");

        /// <summary>
        /// With the environment variable set, the list holds only that value. Otherwise it holds
        /// two candidates, and the third page takes the first one whose first three dotted parts
        /// match the local address.
        /// </summary>
        private string[] ATTENDMACHINE_AVAI_IP = LOCAL_ATTEND_MACHINE_IP != null ? new[] { LOCAL_ATTEND_MACHINE_IP } : new string[] { "192.168.0.201", "192.168.1.201" };//考勤机可用的所有可连接的IP

        public MonitorSettingForm()
        {
            // The designer selects the first page and disables the prev arrow, which matches the
            // default _currentStepIndex of 0.
            InitializeComponent();
        }

        #region 私有变量

        /// <summary>
        /// 当前步骤Index
        /// </summary>
        private int _currentStepIndex;

        /// <summary>
        /// 考勤自动化针对考勤机的设定集合
        /// </summary>
        private AutoAttendanceSetting _atuoAttendSetting;

        /// <summary>
        /// 当前步骤图片
        /// </summary>
        private Image focusStepImage = Resources.attend_step_point_focus;

        /// <summary>
        /// 普通步骤图片
        /// </summary>
        private Image stepImage = Resources.attend_steop_point;

        #endregion

        #region 属性

        /// <summary>
        /// 考勤机设置
        /// </summary>
        public AutoAttendanceSetting AttendanceSetting
        {
            // Stays null until Connect_CompletedUIHandler sees a successful connection, so callers
            // should read it only after a DialogResult of OK.
            get { return this._atuoAttendSetting; }
        }

        #endregion

        #region 事件

        #region 按钮事件

        #region 步骤上一步/下一步

        /// <summary>
        ///  步骤上一步
        /// </summary>
        private void btnAttendPrev_Click(object sender, EventArgs e)
        {
            // There is no bounds check here. FuncChangeTabPage disables this button at index 0,
            // which keeps the index from going below zero.
            this._currentStepIndex--;
            FuncChangeTabPage();
        }

        /// <summary>
        /// 步骤下一步
        /// </summary>
        private void btnAttendNext_Click(object sender, EventArgs e)
        {
            // FuncChangeTabPage disables this button on the last page, which keeps the index
            // within the page count.
            this._currentStepIndex++;
            FuncChangeTabPage();
        }

        #endregion

        #region 获取IP地址

        /// <summary>
        /// 获取IP地址
        /// </summary>
        private string GetGateway()
        {
            // When the variable is set, the WMI query is skipped and the configured value stands
            // in for the local address, so it matches itself on the third page.
            if (LOCAL_ATTEND_MACHINE_IP != null)
            {
                return LOCAL_ATTEND_MACHINE_IP;
            }
            string sTempHosts = "select IPAddress from Win32_NetworkAdapterConfiguration where IPEnabled='TRUE'";//WMI选择语句 
            ManagementObjectSearcher searchobjWMI = new ManagementObjectSearcher(sTempHosts);
            ManagementObjectCollection collectionWMI = searchobjWMI.Get();
            // Returns the first address of the first IP-enabled adapter that WMI yields; no other
            // adapter is examined. Returns null when the query yields no adapter.
            foreach (ManagementObject networkobj in collectionWMI)
            {
                String[] addr = (String[])networkobj["IPAddress"];
                String ip = addr[0];
                return ip;
            }
            return null;
        }

        #endregion

        #region TabChange

        /// <summary>
        /// tab改变
        /// </summary>
        private void tabControlMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Only the third page triggers the lookup, and it reruns each time that page is
            // entered, replacing whatever the user typed into txtIPAddress.
            if (e.Page == tabPageStep3)
            {
                string ip = GetGateway();

                if (string.IsNullOrEmpty(ip)) //网络不通，不匹配IP
                {
                    // Clearing the address box makes btnSetting_Click refuse to connect until a
                    // later visit finds an address.
                    lblIp01.Text = "";
                    lblIp02.Text = "";
                    lblIp03.Text = "";
                    lblIp04.Text = "";
                    lblConfirmIp01.Text = "";
                    lblConfirmIp02.Text = "";
                    lblConfirmIp03.Text = "";
                    lblConfirmIp04.Text = "";
                    this.txtIPAddress.Text = "";
                    ObnorixMessageBox.Show("尚未匹配到相应的IP,请检查网络是否已连接", ObnorixDialogIcon.Error);
                    return;
                }

                // The first three dotted parts are compared as strings. A local address a.b.c.x
                // matches a candidate a.b.c.y whatever x and y are. If no candidate matches,
                // nothing is changed and the labels and box keep their earlier text.
                string[] ipSplitArr = ip.Split('.');

                foreach (var item in ATTENDMACHINE_AVAI_IP)
                {
                    var attendIpSplit = item.Split('.');

                    if (ipSplitArr[0].Equals(attendIpSplit[0])
                        && ipSplitArr[1].Equals(attendIpSplit[1])
                        && ipSplitArr[2].Equals(attendIpSplit[2]))
                    {
                        lblIp01.Text = attendIpSplit[0];
                        lblIp02.Text = attendIpSplit[1];
                        lblIp03.Text = attendIpSplit[2];
                        lblIp04.Text = attendIpSplit[3];

                        lblConfirmIp01.Text = attendIpSplit[0];
                        lblConfirmIp02.Text = attendIpSplit[1];
                        lblConfirmIp03.Text = attendIpSplit[2];
                        lblConfirmIp04.Text = attendIpSplit[3];
                        this.txtIPAddress.Text = item;
                        return;
                    }
                }
            }
        }

        #endregion

        #region 设置

        private void btnSetting_Click(object sender, EventArgs e)
        {
            // The box is empty only after the third page has cleared it.
            if (string.IsNullOrEmpty(txtIPAddress.Text))
            {
                ObnorixMessageBox.Show("尚未匹配到相应的IP,请检查网络是否已连接", ObnorixDialogIcon.Error);
                return;
            }

            // The tip is shown and the button disabled while the background task runs, so a second
            // connect cannot start. Connect_CompletedUIHandler restores both.
            lblConnectTip.Visible = true;
            btnConnectionTest.Enabled = false;

            // Any existing connection is dropped first, so IsConnected in the completion handler
            // reflects this attempt.
            if (MonitorAttendMachineLocator.AttendMachineHelper.IsConnected)
            {
                MonitorAttendMachineLocator.AttendMachineHelper.DisConnected();
            }

            Func<object> connectHandler = () =>
            {
                // The settings flag is written as "true" before ConnByLAN and as "false" after it
                // returns. The port comes from the text of the txtPort label, which has a fixed
                // designer value.
                ObnorixSettingSQLite.Write("is_attendmachine_conntecting", "true");
                MonitorAttendMachineLocator.AttendMachineHelper.ConnByLAN(this.txtIPAddress.Text,
                                                                          Convert.ToInt32(txtPort.Text),
                                                                          "");
                ObnorixSettingSQLite.Write("is_attendmachine_conntecting", "false");
                return null;
            };

            TaskHelper connectTask = new TaskHelper();
            connectTask.CompletedUIHandler += Connect_CompletedUIHandler;
            connectTask.RunTask(connectHandler, this, null);

        }

        private void Connect_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Unsubscribing releases this form's handler from the helper. Assigning null affects
            // only the local parameter.
            taskHelper.CompletedUIHandler -= Connect_CompletedUIHandler;
            taskHelper = null;

            //设置考勤机
            if (MonitorAttendMachineLocator.AttendMachineHelper.IsConnected)
            {
                // A new setting is built from the address box and the port, stored as JSON under
                // auto_attend_setting, and the form closes with OK so the caller can read
                // AttendanceSetting.
                this._atuoAttendSetting = new AutoAttendanceSetting();
                this._atuoAttendSetting.LanIp = this.txtIPAddress.Text;
                this._atuoAttendSetting.LanPort = Convert.ToInt32(txtPort.Text);
                this._atuoAttendSetting.HidNumAttend = true;//默认屏蔽刷卡而自动考勤的开关为主

                var json = JsonConvert.SerializeObject(_atuoAttendSetting);
                ObnorixSettingSQLite.Write("auto_attend_setting", json);

                ObnorixMessageBox.Show("考勤机连接成功,并已保存该设置", BaseOperationLang.MESSAGE_TIP, MessageBoxButtons.OK,
                                     ObnorixDialogIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Only the two branches below show a message. For any other code, the tip is
                // simply hidden and the button re-enabled.
                var code = MonitorAttendMachineLocator.AttendMachineHelper.ConnectErrorCode;

                if (code.Equals(1))
                {
                    ObnorixMessageBox.Show(
                        "考勤机没有接入网络或IP绑定不正确\n\n请检查考勤机是否连接好以及配置是否正确",
                        BaseOperationLang.MESSAGE_TIP, MessageBoxButtons.OK, ObnorixDialogIcon.Warning);
                }
                else if (code.Equals("考勤机设置的IP已被其它电脑/手机占用"))
                {
                    ObnorixMessageBox.Show("考勤机设置的IP已被其它电脑/手机占用",
                        BaseOperationLang.MESSAGE_TIP, MessageBoxButtons.OK, ObnorixDialogIcon.Warning);
                }
            }

            // These lines run on both paths, including after Close on success.
            this.lblConnectTip.Visible = false;
            btnConnectionTest.Enabled = true;
        }

        #endregion

        #endregion

        /// <summary>
        /// 更改tab page.
        /// </summary>
        private void FuncChangeTabPage()
        {
            // Each case highlights exactly one dot. An index outside 0 to 3 changes no images and
            // is still passed to the TabPages indexer below.
            switch (this._currentStepIndex)
            {
                case 0:
                    panelStep01.BackgroundImage = this.focusStepImage;
                    panelStep02.BackgroundImage = this.stepImage;
                    panelStep03.BackgroundImage = this.stepImage;
                    panelStep04.BackgroundImage = this.stepImage;
                    break;
                case 1:
                    panelStep01.BackgroundImage = this.stepImage;
                    panelStep02.BackgroundImage = this.focusStepImage;
                    panelStep03.BackgroundImage = this.stepImage;
                    panelStep04.BackgroundImage = this.stepImage;
                    break;
                case 2:
                    panelStep01.BackgroundImage = this.stepImage;
                    panelStep02.BackgroundImage = this.stepImage;
                    panelStep03.BackgroundImage = this.focusStepImage;
                    panelStep04.BackgroundImage = this.stepImage;
                    break;
                case 3:
                    panelStep01.BackgroundImage = this.stepImage;
                    panelStep02.BackgroundImage = this.stepImage;
                    panelStep03.BackgroundImage = this.stepImage;
                    panelStep04.BackgroundImage = this.focusStepImage;
                    break;
                default:
                    break;
            }

            // Setting SelectedTabPage raises SelectedPageChanged, so reaching index 2 by arrow or
            // by dot runs the IP lookup.
            this.tabControlMain.SelectedTabPage = this.tabControlMain.TabPages[this._currentStepIndex];

            // With four pages, indices 1 and 2 enable both arrows, 0 disables prev, and 3 disables
            // next.
            if (this._currentStepIndex > 0
                && this._currentStepIndex < tabControlMain.TabPages.Count - 1)
            {
                this.btnAttendPrev.Enabled = true;
                this.btnAttendNext.Enabled = true;
            }
            else if (this._currentStepIndex == 0)
            {
                this.btnAttendPrev.Enabled = false;
                this.btnAttendNext.Enabled = true;
            }
            else if (this._currentStepIndex == tabControlMain.TabPages.Count - 1)
            {
                this.btnAttendPrev.Enabled = true;
                this.btnAttendNext.Enabled = false;
            }
        }

        /// <summary>
        /// 步奏面板点击
        /// </summary>
        private void panelStep01_Click(object sender, EventArgs e)
        {
            Panel stepPanel = sender as Panel;
            // The Tag holds the zero-based page index as a string from "0" to "3". For example,
            // the third dot carries Tag "2", selects the third page and triggers its IP lookup.
            this._currentStepIndex = Convert.ToInt32(stepPanel.Tag);
            FuncChangeTabPage();
        }

        #endregion
    }
}
