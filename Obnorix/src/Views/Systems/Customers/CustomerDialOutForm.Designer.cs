namespace Obnorix.Views.Systems.Customers
{
    partial class CustomerDialOutForm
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
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.btnHang = new Obnorix.Controls.Buttons.EButton();
            this.SuspendLayout();
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(20, 20);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(240, 20);
            this.lblPhone.TabIndex = 0;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(20, 50);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(240, 20);
            this.lblState.TabIndex = 1;
            // 
            // btnHang
            // 
            this.btnHang.Location = new System.Drawing.Point(184, 85);
            this.btnHang.Name = "btnHang";
            this.btnHang.Size = new System.Drawing.Size(76, 24);
            this.btnHang.TabIndex = 2;
            this.btnHang.Text = "挂断";
            this.btnHang.Click += new System.EventHandler(this.btnHang_Click);
            // 
            // CustomerDialOutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 125);
            this.Controls.Add(this.btnHang);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblPhone);
            this.Name = "CustomerDialOutForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "外呼";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.LabelControl lblState;
        private Obnorix.Controls.Buttons.EButton btnHang;
    }
}
