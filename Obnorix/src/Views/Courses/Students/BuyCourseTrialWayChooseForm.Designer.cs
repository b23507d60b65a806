namespace Obnorix.Views.Courses.Students
{
    partial class BuyCourseTrialWayChooseForm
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
            this.rbFreeTrial = new System.Windows.Forms.RadioButton();
            this.rbDiscountTrial = new System.Windows.Forms.RadioButton();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            this.SuspendLayout();
            // 
            // rbFreeTrial
            // 
            this.rbFreeTrial.Checked = true;
            this.rbFreeTrial.Location = new System.Drawing.Point(30, 20);
            this.rbFreeTrial.Name = "rbFreeTrial";
            this.rbFreeTrial.Size = new System.Drawing.Size(100, 20);
            this.rbFreeTrial.TabIndex = 0;
            this.rbFreeTrial.TabStop = true;
            this.rbFreeTrial.Text = "免费试听";
            // 
            // rbDiscountTrial
            // 
            this.rbDiscountTrial.Location = new System.Drawing.Point(140, 20);
            this.rbDiscountTrial.Name = "rbDiscountTrial";
            this.rbDiscountTrial.Size = new System.Drawing.Size(100, 20);
            this.rbDiscountTrial.TabIndex = 1;
            this.rbDiscountTrial.Text = "优惠试听";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(75, 60);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(164, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // BuyCourseTrialWayChooseForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(260, 100);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.rbDiscountTrial);
            this.Controls.Add(this.rbFreeTrial);
            this.Name = "BuyCourseTrialWayChooseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择试听方式";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton rbFreeTrial;
        private System.Windows.Forms.RadioButton rbDiscountTrial;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
