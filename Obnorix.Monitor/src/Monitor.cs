/*
 * Runs the monitor window that owns the attendance machine on behalf of the main client. On load
 * it publishes MonitorAttendMachineService over .NET Remoting, watches for a second program start,
 * and reads the server endpoint and login data from the SQLite settings. It then either hands a
 * LAN connection to a task or opens the settings dialog when no machine setting is stored. Machine
 * events reach the UI through BeginInvoke, and card numbers are forwarded by UDP. The sync button
 * runs Synchro on a TaskHelper, and its completion handler shows a count or pops up the failed
 * response.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obnorix.Commons.Configs;
using Obnorix.Commons.Models;
using Obnorix.Commons.Models.Requests;
using Obnorix.Commons.Models.Responses;
using Obnorix.FrontBase.Consts;
using Obnorix.FrontBase.Helpers;
using Obnorix.FrontBase.ViewModels;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Persons.Students;
using Obnorix.Models.Tables.Attendances.StudentAttandances;
using Obnorix.Models.Tables.Persons.Students;
using Obnorix.Monitor.Helpers;
using Obnorix.Monitor.Interfaces;
using Obnorix.Monitor.SDKs;
using Obnorix.Monitor.ServiceClients.Persons;
using Obnorix.Monitor.Statics;
using Obnorix.ServiceClients;
using Obnorix.SQLites.ObnorixSettings;

namespace Obnorix.Monitor
{
    /// <summary>
    /// 考勤机监控: serves the attendance machine to the main client (remoting), connects it, syncs the
    /// students' cards with the server and passes every card swipe on to the main client by UDP.
    /// </summary>
    public partial class Monitor : Form
    {
        #region 字段

        /// <summary>
        /// 主程序登录后留下的账号、Session及校区
        /// </summary>
        private MonitorInfoParam _monitorInfoParam;

        #endregion

        #region 构造函数

        /// <summary>
        /// Subscribes to the machine helper's events once, at construction. The connect and
        /// disconnect handlers only refresh the label, and the setting callback opens the dialog;
        /// all of them go through BeginInvoke so that controls are touched on the UI thread.
        /// </summary>
        public Monitor()
        {
            InitializeComponent();
            this.Text = ObnorixFrontConfig.GarvoRioMonitorWinTitle;
            AppBaseLocator.MainForm = this;
            MonitorAttendMachineLocator.OnSetAttendMachineCallback += sender => BeginInvoke(new MethodInvoker(ShowSettingForm));
            IAttendMachineHelper attendMachineHelper = MonitorAttendMachineLocator.AttendMachineHelper;
            attendMachineHelper.OnConnected += sender => BeginInvoke(new MethodInvoker(ShowState));
            attendMachineHelper.OnDisConnected += sender => BeginInvoke(new MethodInvoker(ShowState));
            // Card reads are not marshalled, because the handler only builds a message and sends
            // it by UDP without touching any control.
            attendMachineHelper.OnHIDNum += AttendMachineHelper_OnHIDNum;
        }

        #endregion

        #region 方法

        /// <summary>
        /// Serves MonitorAttendMachineService as RemoteAttendMachineService to RemoteAttendMachineServiceClient.
        /// </summary>
        public static void StartupRemoteService()
        {
            // Named, so a client channel of the same process can be registered beside it.
            IDictionary properties = new Hashtable { { "name", "RemoteAttendMachineService" }, { "port", ComputerPortConst.MONITOR_REMOTING_PORT } };
            // RemotingServices accept a given channel name only once per application domain, so
            // StartupRemoteService must run only once per process.
            ChannelServices.RegisterChannel(new TcpChannel(properties, null, null), false);
            // Singleton mode serves every remote call from one shared MonitorAttendMachineService
            // instance, so its state lasts between calls from the main client.
            RemotingConfiguration.RegisterWellKnownServiceType(typeof(MonitorAttendMachineService), "RemoteAttendMachineService", WellKnownObjectMode.Singleton);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The remote service is published before the settings are read, so the main client can
            // reach it while the machine is still connecting or the settings dialog is queued.
            StartupRemoteService();
            // A second start of the program sets the event: show this window again.
            new Thread(() =>
            {
                // WaitOne without a timeout returns only when the handle is signalled, and then
                // returns true, so this loop never ends by itself; the thread is a background
                // thread and does not hold the process open at exit.
                while (Program.ProgramStarted.WaitOne())
                {
                    BeginInvoke(new MethodInvoker(ShowWindow));
                }
            }) { IsBackground = true }.Start();

            // Unless UseLocalWcf is set, the endpoint host saved in SQLite is applied here, before
            // any click can make Synchro build its service client.
            if (!ObnorixFrontConfig.Config.UseLocalWcf)
            {
                ServiceClientConfig.EndPointBaseHost = ObnorixSettingSQLite.Read(ObnorixSettingSQLite.KEY_SERVER_END_POINT);
            }
            // When no value is stored, the text "{}" is parsed instead, giving a MonitorInfoParam
            // with nothing set; the next line then replaces a null school list with an empty one.
            _monitorInfoParam = JsonConvert.DeserializeObject<MonitorInfoParam>(ObnorixSettingSQLite.Read(ObnorixSettingSQLite.MONITOR_INFO_PARAM) ?? "{}");
            IList<ComboBoxEntry> schoolList = _monitorInfoParam.SchoolComboList ?? new List<ComboBoxEntry>();
            IList<ComboBoxEntry> synchroTypeList = AttendSynchroStatic.GetSynchroTypeList();
            cbSchool.Properties.DataSource = schoolList;
            cbSynchroType.Properties.DataSource = synchroTypeList;
            // Index 0 is taken without a check, so GetSynchroTypeList must return at least one
            // entry, and the first type becomes the default.
            cbSynchroType.EditValue = synchroTypeList[0].Value;
            // Only with at least one stored school is the sync button enabled and a school
            // preselected, so btnSynchro_Click does not start with an empty school box.
            btnSynchro.Enabled = schoolList.Count > 0;
            if (schoolList.Count > 0)
            {
                cbSchool.EditValue = schoolList[0].Value;
            }
            // Shows the state once now; later changes arrive through OnConnected and
            // OnDisConnected.
            ShowState();

            string setting = ObnorixSettingSQLite.Read(ObnorixSettingSQLite.AUTO_ATTENDSETTING);
            if (string.IsNullOrEmpty(setting))
            {
                // With no stored machine setting, the dialog is queued on the message loop so it
                // opens after OnLoad returns, and no connection is attempted.
                BeginInvoke(new MethodInvoker(ShowSettingForm));
                return;
            }
            AutoAttendanceSetting attendSetting = JsonConvert.DeserializeObject<AutoAttendanceSetting>(setting);
            // No CompletedUIHandler is attached, so the null result goes unused; the connection
            // outcome reaches the label only through the helper's connect and disconnect events.
            new TaskHelper().RunTask(() =>
            {
                MonitorAttendMachineLocator.AttendMachineHelper.ConnByLAN(attendSetting.LanIp, attendSetting.LanPort, attendSetting.ConnPwd);
                return null;
            }, this, null);
        }

        private void ShowWindow()
        {
            Show();
            // Setting the Normal state undoes a minimized window, and BringToFront with Activate
            // raises it above other windows and gives it focus.
            WindowState = FormWindowState.Normal;
            BringToFront();
            Activate();
        }

        private void ShowState()
        {
            lblState.Text = MonitorAttendMachineLocator.AttendMachineHelper.IsConnected ? "考勤机已连接" : "考勤机未连接";
        }

        private void ShowSettingForm()
        {
            // The using block disposes the dialog after ShowDialog returns, because closing a
            // modal form only hides it.
            using (MonitorSettingForm settingForm = new MonitorSettingForm())
            {
                settingForm.ShowDialog(this);
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 刷卡: the card goes to the main client's UDP receiver.
        /// </summary>
        private void AttendMachineHelper_OnHIDNum(IAttendMachineHelper sender, string cardNum, int iUseId)
        {
            // The card number travels as the message of an AttendCard-typed AttendPipeJson, and
            // its ToString text is what gets sent to the local port MONITOR_2_GARVORIO_PORT.
            AttendPipeJson attendPipeJson = new AttendPipeJson { AttendMessageType = AttendMessageType.AttendCard, Message = cardNum };
            UDPSenderHelper.SendLocalMessage(0, ComputerPortConst.MONITOR_2_GARVORIO_PORT, attendPipeJson.ToString());
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            ShowSettingForm();
        }

        private void btnSynchro_Click(object sender, EventArgs e)
        {
            // Both values are read here on the UI thread and passed into the task, so Synchro
            // touches no control. A null EditValue converts to 0.
            int schoolId = Convert.ToInt32(cbSchool.EditValue);
            int synchroType = Convert.ToInt32(cbSynchroType.EditValue);
            // The button stays disabled until Synchro_CompletedUIHandler turns it back on, so a
            // second sync cannot start while one is running.
            btnSynchro.Enabled = false;
            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += Synchro_CompletedUIHandler;
            taskHelper.RunTask(() => Synchro(schoolId, synchroType), this, null);
        }

        /// <summary>
        /// 新增同步: the school's students with a card go onto the machine (user id = student id);
        /// 更新同步: the machine's cards are saved to the students;
        /// 删除同步: users who are not reading students of the school leave the machine.
        /// Gives the number of users handled, or the failed response.
        /// </summary>
        private object Synchro(int schoolId, int synchroType)
        {
            IAttendMachineHelper attendMachineHelper = MonitorAttendMachineLocator.AttendMachineHelper;
            // The client carries the login name and session saved by the main program; both are
            // null when no MonitorInfoParam was stored.
            MonitorStudentServiceClient client = new MonitorStudentServiceClient(_monitorInfoParam.LoginAccountName, _monitorInfoParam.Session);
            int count = 0;
            // In an add sync, only rows with a non-empty CardNum are written, and the count grows
            // only when SetCardUserInfo accepts a row. For example, with 5 students, 2 of them
            // without cards and 1 rejected by the machine, the result is 2.
            if (synchroType == AttendSynchroStatic.ADD)
            {
                SimpleResponse<DataTable> studentResp = client.GetStudentByAttendSchool(new SimpleRequest<int> { Message = schoolId });
                if (studentResp == null || studentResp.RespCode != ServiceRespCode.SUCCESS)
                {
                    // A null or failed response is returned as the result, and the completion
                    // handler treats anything that is not an int as an error to pop up.
                    return studentResp;
                }
                foreach (DataRow row in studentResp.Result.Rows)
                {
                    // The as-string read gives null for DBNull, so cardless rows are skipped
                    // before the string casts run. Id becomes text because the machine's user id
                    // is a string.
                    if (!string.IsNullOrEmpty(row["CardNum"] as string)
                        && attendMachineHelper.SetCardUserInfo((string)row["CardNum"], row["Id"].ToString(), (string)row["Name"]))
                    {
                        count++;
                    }
                }
                return count;
            }

            // Any synchroType other than ADD or UPDATE falls through to the remove path below;
            // both paths start from every user stored on the machine.
            IList<CardUserInfo> userInfoList = attendMachineHelper.GetAllUserInfoList();
            if (synchroType == AttendSynchroStatic.UPDATE)
            {
                IList<Student> students = new List<Student>();
                foreach (CardUserInfo userInfo in userInfoList)
                {
                    // The machine's user ids must be numeric, as the add sync writes student ids;
                    // a non-numeric id makes Convert.ToInt32 throw out of Synchro.
                    students.Add(new Student { Id = Convert.ToInt32(userInfo.UserId), CardNum = userInfo.CardNum });
                }
                BaseResponse saveResp = client.BatchSaveStudentCardNum(new SimpleRequest<IList<Student>> { Message = students });
                // The whole list is saved in one call. On success the count is the number of
                // machine users sent, not a figure confirmed by the server. The cast to object
                // gives both branches of the conditional one type.
                return saveResp == null || saveResp.RespCode != ServiceRespCode.SUCCESS ? (object)saveResp : students.Count;
            }

            IList<string> studentList = new List<string>();
            foreach (CardUserInfo userInfo in userInfoList)
            {
                studentList.Add(userInfo.UserId);
            }
            SimpleResponse<DataTable> stateResp = client.GetStateByList(new GetStudentStateByListReq { SchoolId = schoolId, StudentList = studentList });
            if (stateResp == null || stateResp.RespCode != ServiceRespCode.SUCCESS)
            {
                return stateResp;
            }
            // A user stays on the machine only if some returned row has the same Id and State
            // equal to Student.STATE_READING. For example, if ids 7 and 9 are on the machine and
            // the server returns 7 as reading and 9 in another state, only 9 is removed, giving a
            // count of 1 if RemoveByUseId succeeds.
            foreach (string userId in studentList)
            {
                bool isReading = false;
                foreach (DataRow row in stateResp.Result.Rows)
                {
                    // The |= operator keeps isReading true once any row matches, and the unboxing
                    // cast needs State to hold an int.
                    isReading |= row["Id"].ToString() == userId && (int)row["State"] == Student.STATE_READING;
                }
                if (!isReading && attendMachineHelper.RemoveByUseId(Convert.ToInt32(userId)))
                {
                    count++;
                }
            }
            return count;
        }

        private void Synchro_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Detaches the handler from this TaskHelper, which is created anew for each click.
            taskHelper.CompletedUIHandler -= Synchro_CompletedUIHandler;
            taskHelper = null;
            btnSynchro.Enabled = true;
            // An int is a successful count, shown after the sync type's text followed by 人. Any
            // other result is the response that Synchro returned on failure.
            if (result is int)
            {
                lblSynchro.Text = cbSynchroType.Text + ": " + result + "人";
                return;
            }
            ServiceRespHelper.PopupErrResponse((BaseResponse)result);
        }

        #endregion
    }
}
