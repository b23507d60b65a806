/*
 * Shows an error's source and content to the user in a read-only text box and lets the user submit
 * that text to a web support endpoint. The caller sets ExceptionSource and ExceptionContent before
 * the form loads, and the Load handler writes them into the box. The submit button posts the text
 * through TaskHelper with a popup loading indicator. The completion handler then reports the
 * outcome and closes the form. The help link opens a contact page in the default browser.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Obnorix.FrontBase.Controls.Forms;
using Obnorix.Commons.Configs;
using Obnorix.Commons.Utilities;
using Obnorix.Commons.Consts;
using Obnorix.Helpers;
using Obnorix.Commons.Models;
using Obnorix.Controls.Buttons;
using Obnorix.Controls.Dialog;
using Newtonsoft.Json.Linq;

namespace Obnorix.FrontBase.Exceptions
{
    public class ExceptionsForm : EBasePicForm
    {        
        /// <summary>
        /// 邮件发送失败的返回状态
        /// </summary>
        private const int MailSendFailedStatus = 202;

        private IContainer components;
        private LabelControl labelControl1;
        private EButton btnPost;
        private MemoEdit txtContent;
        private LinkLabel linkOnlineHelp;

        public ExceptionsForm()
        {

            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExceptionsForm));
            this.labelControl1 = new LabelControl();
            this.btnPost = new EButton();
            this.txtContent = new MemoEdit();
            this.linkOnlineHelp = new LinkLabel();
            ((ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 45);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(300, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "系统发生异常状况，可能会导致关闭退出。可能原因是：";
            // 
            // btnPost
            // 
            this.btnPost.Location = new System.Drawing.Point(167, 315);
            this.btnPost.Name = "btnPost";
            this.btnPost.Size = new System.Drawing.Size(82, 24);
            this.btnPost.TabIndex = 2;
            this.btnPost.Text = "提交异常";
            this.btnPost.Click += new EventHandler(this.btnPost_Click);
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(14, 70);
            this.txtContent.Name = "txtContent";
            this.txtContent.Properties.ReadOnly = true;
            this.txtContent.Size = new System.Drawing.Size(431, 236);
            this.txtContent.TabIndex = 3;
            // 
            // linkOnlineHelp
            // 
            this.linkOnlineHelp.AutoSize = true;
            this.linkOnlineHelp.BackColor = System.Drawing.Color.White;
            this.linkOnlineHelp.Location = new System.Drawing.Point(387, 326);
            this.linkOnlineHelp.Name = "linkOnlineHelp";
            this.linkOnlineHelp.Size = new System.Drawing.Size(53, 12);
            this.linkOnlineHelp.TabIndex = 5;
            this.linkOnlineHelp.TabStop = true;
            this.linkOnlineHelp.Text = "在线咨询";
            this.linkOnlineHelp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkOnlineHelp_LinkClicked);
            // 
            // ExceptionsForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(457, 350);
            this.Controls.Add(this.linkOnlineHelp);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnPost);
            this.Controls.Add(this.labelControl1);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "ExceptionsForm";
            this.ShowCloseButton = true;
            this.Text = "系统异常";
            this.Load += new EventHandler(this.ExceptionsForm_Load);
            ((ISupportInitialize)(this.txtContent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region /// 基础成员变量
        private object exceptionSource;
        private string exceptionContent;
        #endregion /// 基础成员变量

        #region /// 属性成员
        public object ExceptionSource
        {
            get { return exceptionSource; }
            set { exceptionSource = value; }
        }

        public string ExceptionContent
        {
            get { return exceptionContent; }
            set { exceptionContent = value; }
        }

        
        #endregion /// 属性成员

        #region /// 事件处理

        private void btnPost_Click(object sender, EventArgs e)
        {
            // Read here but not sent with the request.
            string userName = UserHelper.LoginUser == null ? null : UserHelper.LoginUser.UserName;
            // The text is read on the UI thread before the delegate is built, so the request uses
            // exactly what the box showed at click time.
            string content = txtContent.Text;

            byte[] encoding = Encoding.UTF8.GetBytes(content);

            Func<HttpResult<JObject>> execFunc = new Func<HttpResult<JObject>>(delegate
            {
                string url = ObnorixCommonConfig.Config.YXWebBaseUrl + YXWebAPIConst.SupportSubmitException;

                IDictionary<string, object> paramValues = new Dictionary<string, object>();
                paramValues.Add("content", Encoding.UTF8.GetString(encoding));
                paramValues.Add("loginAccountName", AppBaseLocator.LoginAccountName);
                paramValues.Add("session", AppBaseLocator.Session);

                // The request carries the content, the login account name and the session from
                // AppBaseLocator.
                HttpResult<JObject> result = HttpUtility.PostJsonRequest(url, paramValues);
                return result;
            });

            TaskHelper taskHelper = new TaskHelper();
            taskHelper.CompletedUIHandler += new TaskHelperEventHandler(taskHelper_CompletedUIHandler);
            taskHelper.RunTaskWithPopupLoading(execFunc, this, null);
        }

        private void taskHelper_CompletedUIHandler(TaskHelper taskHelper, object param, object result)
        {
            // Unsubscribing releases this form from the helper's event once the single request has
            // completed.
            taskHelper.CompletedUIHandler -= taskHelper_CompletedUIHandler;
            taskHelper = null;

            HttpResult<JObject> resultObj = (HttpResult<JObject>)result;

            if (resultObj.HttpStatus == HttpStatus.Success)
            {
                // A successful HTTP response can still report a mail-send failure. Only a body
                // status of 202 counts as a failure, and any other value shows the thank-you
                // message.
                int status = resultObj.Result.Value<int>(YXWebRespConst.KEY_YX_STATUS);

                if (status == MailSendFailedStatus)
                {
                    ObnorixMessageBox.Show("邮件发送失败", ObnorixDialogIcon.Error);
                }
                else
                {
                    ObnorixMessageBox.Show("感谢您的反馈，我们会尽快处理您提交的问题", ObnorixDialogIcon.Normal);
                }
            }
            else
            {
                ObnorixMessageBox.Show("操作失败", ObnorixDialogIcon.Error);
            }

            // The form closes after any outcome, so a failed submission cannot be retried from
            // this form.
            Close();            
        }


        private void ExceptionsForm_Load(object sender, EventArgs e)
        {
            this.txtContent.Text = "";
            // The two fields are read only when the form loads, so later changes to the properties
            // are not shown. A null value produces an empty string after the label.
            this.txtContent.Text += "异常来源：" + this.exceptionSource + Environment.NewLine;
            this.txtContent.Text += "异常内容：" + this.exceptionContent + Environment.NewLine;
        }

        private void linkOnlineHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(YXWebPageUrlConst.ContactUs);
        }
        #endregion
    }
}
