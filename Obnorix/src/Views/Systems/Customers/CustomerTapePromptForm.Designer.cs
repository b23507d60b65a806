namespace Obnorix.Views.Systems.Customers
{
    partial class CustomerTapePromptForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblPrompt = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new Obnorix.Controls.Buttons.EButton();
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblPrompt.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPrompt.Location = new System.Drawing.Point(20, 20);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(300, 40);
            this.lblPrompt.TabIndex = 0;
            this.lblPrompt.Text = "录音文件已超过设置的大小，请及时清理录音文件。";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(245, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "知道了";
            // 
            // CustomerTapePromptForm
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(340, 110);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.btnOK);
            this.Name = "CustomerTapePromptForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "录音提示";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPrompt;
        private Obnorix.Controls.Buttons.EButton btnOK;
    }
}
