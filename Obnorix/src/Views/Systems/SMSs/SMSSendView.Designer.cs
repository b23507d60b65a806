namespace Obnorix.Views.Systems.SMSs
{
    partial class SMSSendView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblReceiverCount = new DevExpress.XtraEditors.LabelControl();
            this.listReceiver = new DevExpress.XtraEditors.ListBoxControl();
            this.lblContent = new DevExpress.XtraEditors.LabelControl();
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.btnSend = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.listReceiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblReceiverCount
            // 
            this.lblReceiverCount.Location = new System.Drawing.Point(20, 15);
            this.lblReceiverCount.Name = "lblReceiverCount";
            this.lblReceiverCount.Size = new System.Drawing.Size(220, 20);
            this.lblReceiverCount.TabIndex = 0;
            this.lblReceiverCount.Text = "接收者：";
            // 
            // listReceiver
            // 
            this.listReceiver.Location = new System.Drawing.Point(20, 40);
            this.listReceiver.Name = "listReceiver";
            this.listReceiver.Size = new System.Drawing.Size(220, 280);
            this.listReceiver.TabIndex = 1;
            // 
            // lblContent
            // 
            this.lblContent.Location = new System.Drawing.Point(260, 15);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(200, 20);
            this.lblContent.TabIndex = 2;
            this.lblContent.Text = "短信内容：";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(260, 40);
            this.txtContent.Name = "txtContent";
            this.txtContent.Properties.MaxLength = 300;
            this.txtContent.Size = new System.Drawing.Size(360, 240);
            this.txtContent.TabIndex = 3;
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(544, 292);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(76, 24);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "发送";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // SMSSendView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.lblContent);
            this.Controls.Add(this.listReceiver);
            this.Controls.Add(this.lblReceiverCount);
            this.Name = "SMSSendView";
            this.Size = new System.Drawing.Size(640, 340);
            ((System.ComponentModel.ISupportInitialize)(this.listReceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblReceiverCount;
        private DevExpress.XtraEditors.ListBoxControl listReceiver;
        private DevExpress.XtraEditors.LabelControl lblContent;
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private Obnorix.Controls.Buttons.EButton btnSend;
    }
}
