/*
 * Lets the user write one text message and send it to the receivers gathered in _receiverList.
 * Callers fill the list through AddReceiverList, which keeps _receiverList and the listReceiver
 * display items in step and refreshes the count label. btnSend_Click checks the input, builds an
 * SMSSendRequest holding a copy of the list and a single SMS record, and runs SendMessages in the
 * background through a TaskHelper with a loading popup. Send_CompletedUIHandler gets the result,
 * unhooks itself, and on success clears only the content box, so the same receivers can be used
 * for another message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Obnorix.Commons.Models.Responses;
using Obnorix.Commons.Utilities;
using Obnorix.Controls.Dialog;
using Obnorix.Controls.TabControls;
using Obnorix.Helpers;
using Obnorix.Models.Requests.Systems.SMSs;
using Obnorix.Models.Tables.Systems.SMSs;
using Obnorix.ServiceClient.Systems;

namespace Obnorix.Views.Systems.SMSs
{
    /// <summary>
    /// 发送短信：给列出的接收者编写并发送一条短信
    /// </summary>
    public partial class SMSSendView : BaseView, ITabPageContent
    {
        #region 字段

        /// <summary>
        /// Kept in the same order as listReceiver.Items, so item i of the list box shows entry i
        /// here; clear and add to both together.
        /// </summary>
        private readonly List<SMSReceiver> _receiverList = new List<SMSReceiver>();

        #endregion

        #region 构造函数

        public SMSSendView()
        {
            InitializeComponent();
        }

        #endregion

        #region ITabPageContent成员

        public string TabPageTitle
        {
            get { return "发送短信"; }
        }

        public Image TabPageIcon
        {
            get { return null; }
        }

        public void RenderView(ETabPage tabPage)
        {
            _tabPage = tabPage;
        }

        #endregion

        #region 方法

        /// <summary>
        /// 加入接收者；已在列表中的接收者不再重复加入
        /// </summary>
        /// <param name="receiverList">接收者</param>
        /// <param name="isClear">是否先清空已有的接收者</param>
        public void AddReceiverList(IList<SMSReceiver> receiverList, bool isClear)
        {
            if (isClear)
            {
                _receiverList.Clear();
                listReceiver.Items.Clear();
            }
            foreach (SMSReceiver receiver in receiverList)
            {
                // Duplicates are found with List.Contains, that is by SMSReceiver's Equals; a
                // receiver passed in twice, even across calls without isClear, is listed and
                // counted once.
                if (!_receiverList.Contains(receiver))
                {
                    _receiverList.Add(receiver);
                    listReceiver.Items.Add(receiver.ReceiverName + "  " + receiver.Phone);
                }
            }
            // With three receivers the label reads "接收者（3 人）：".
            lblReceiverCount.Text = "接收者（" + _receiverList.Count + " 人）：";
        }

        #endregion

        #region 事件

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Trimming first means content of only spaces counts as empty and is rejected.
            string content = txtContent.Text.Trim();
            if (content.Length == 0)
            {
                ObnorixMessageBox.ShowHint(txtContent, "请输入短信内容");
                return;
            }
            if (_receiverList.Count == 0)
            {
                ObnorixMessageBox.ShowHint(listReceiver, "没有接收者");
                return;
            }
            SMSSendRequest req = new SMSSendRequest();
            req.SchoolId = UserHelper.GetUserPrimarySchoolId();
            // The request gets its own copy, so receivers added while the send is still running do
            // not change what is sent.
            req.ReceiverStudentList = new List<SMSReceiver>(_receiverList);
            SMS sms = new SMS();
            sms.SchoolId = req.SchoolId;
            sms.Content = content;
            sms.ReceiversCount = _receiverList.Count;
            sms.StaffId = UserHelper.LoginUser.Id;
            sms.SentAt = DateUtility.SysDateTime;
            req.Smses = new SMS[] { sms };
            Func<BaseResponse> func = () => new SMSServiceClient().SendMessages(req);
            TaskHelper taskHelper = new TaskHelper();
            // The handler removes itself when it runs, so each TaskHelper fires it once.
            taskHelper.CompletedUIHandler += Send_CompletedUIHandler;
            taskHelper.RunTaskWithPopupLoading(func, this);
        }

        private void Send_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            taskHelper.CompletedUIHandler -= Send_CompletedUIHandler;
            taskHelper = null;
            BaseResponse resp = (BaseResponse)result;
            if (resp != null && ServiceRespCode.SUCCESS == resp.RespCode)
            {
                ObnorixMessageBox.Show("短信已发送");
                // On failure the content is left in the box so the user can send it again.
                txtContent.Text = "";
            }
            else
            {
                ServiceRespHelper.PopupErrResponse(resp);
            }
        }

        #endregion
    }
}
