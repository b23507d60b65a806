/*
 * Shows an HTML notice in a modal dialog and records which notices the user has acknowledged. When
 * the notice is not a maintenance notice, clicking the OK button appends its urgency id to a
 * comma-separated list stored under the "announcement_urgency_id" setting. LoginForm's login task
 * reads that list and does not show a notice again once its id appears there.
 */
using System.Windows.Forms;
using Obnorix.Controls.Forms;
using Obnorix.SQLites.ObnorixSettings;
using Obnorix.Controls.Buttons;

namespace Obnorix.Login
{
    public class AnnouncementForm : EBaseForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.WebBrowser webBrowser;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private bool _isMaintenance;
        private int _urgencyId;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Top;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(441, 284);
            this.webBrowser.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(348, 304);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 159;
            this.btnOk.Text = "知道了";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // AnnouncementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(441, 344);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.webBrowser);
            this.Name = "AnnouncementForm";
            this.Text = "系统公告";
            this.ResumeLayout(false);
        }

        public AnnouncementForm()
        {
            InitializeComponent();
        }
        public void ShowAnnouncementForm(string html, bool isMaintenance,int urgencyId)
        {
            _urgencyId = urgencyId;
            _isMaintenance = isMaintenance;
            // Maintenance notices hide the OK button, so only non-maintenance notices can reach
            // btnOk_Click and have their id recorded.
            this.btnOk.Visible = !isMaintenance;
            this.webBrowser.DocumentText = html;
            // ShowDialog blocks until the form closes, so the caller does not continue until the
            // user dismisses the notice.
            this.ShowDialog();
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (!_isMaintenance)
            {
                //维护公告 不记录urgencyId
                string ignorUrgencyId = Obnorix.SQLites.ObnorixSettings.ObnorixSettingSQLite.Read("announcement_urgency_id");
                // An empty setting stores the id alone; otherwise the id is appended. For example,
                // stored "7" plus id 9 becomes "7,9". Duplicates are not checked here.
                if (string.IsNullOrEmpty(ignorUrgencyId))
                {
                    Obnorix.SQLites.ObnorixSettings.ObnorixSettingSQLite.Write("announcement_urgency_id", _urgencyId.ToString());
                }
                else
                {
                    Obnorix.SQLites.ObnorixSettings.ObnorixSettingSQLite.Write("announcement_urgency_id", ignorUrgencyId + "," + _urgencyId);
                }
            }
            this.Close();
        }
    }
}
