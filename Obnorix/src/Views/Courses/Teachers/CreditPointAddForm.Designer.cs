namespace Obnorix.Views.Courses.Teachers
{
    partial class CreditPointAddForm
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
            this.listStudent = new System.Windows.Forms.CheckedListBox();
            this.lblCreditPoint = new DevExpress.XtraEditors.LabelControl();
            this.numCreditPoint = new System.Windows.Forms.NumericUpDown();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.numCreditPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // listStudent
            // 
            this.listStudent.CheckOnClick = true;
            this.listStudent.Location = new System.Drawing.Point(20, 15);
            this.listStudent.Name = "listStudent";
            this.listStudent.Size = new System.Drawing.Size(280, 160);
            this.listStudent.TabIndex = 0;
            // 
            // lblCreditPoint
            // 
            this.lblCreditPoint.Location = new System.Drawing.Point(20, 188);
            this.lblCreditPoint.Name = "lblCreditPoint";
            this.lblCreditPoint.Size = new System.Drawing.Size(60, 20);
            this.lblCreditPoint.TabIndex = 1;
            this.lblCreditPoint.Text = "积分：";
            // 
            // numCreditPoint
            // 
            this.numCreditPoint.Location = new System.Drawing.Point(80, 185);
            this.numCreditPoint.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numCreditPoint.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCreditPoint.Name = "numCreditPoint";
            this.numCreditPoint.Size = new System.Drawing.Size(100, 21);
            this.numCreditPoint.TabIndex = 2;
            this.numCreditPoint.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(20, 218);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(60, 20);
            this.lblRemark.TabIndex = 3;
            this.lblRemark.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(80, 215);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(220, 21);
            this.txtRemark.TabIndex = 4;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(135, 250);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "赠送";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(224, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            // 
            // CreditPointAddForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 290);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.numCreditPoint);
            this.Controls.Add(this.lblCreditPoint);
            this.Controls.Add(this.listStudent);
            this.Name = "CreditPointAddForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "赠送积分";
            ((System.ComponentModel.ISupportInitialize)(this.numCreditPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckedListBox listStudent;
        private DevExpress.XtraEditors.LabelControl lblCreditPoint;
        private System.Windows.Forms.NumericUpDown numCreditPoint;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
