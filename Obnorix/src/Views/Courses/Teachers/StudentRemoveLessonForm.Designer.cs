namespace Obnorix.Views.Courses.Teachers
{
    partial class StudentRemoveLessonForm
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
            this.lblStudent = new DevExpress.XtraEditors.LabelControl();
            this.listLesson = new System.Windows.Forms.CheckedListBox();
            this.lblRevokeAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtRevokeAmount = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevokeAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(20, 15);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(320, 20);
            this.lblStudent.TabIndex = 0;
            // 
            // listLesson
            // 
            this.listLesson.CheckOnClick = true;
            this.listLesson.Location = new System.Drawing.Point(20, 40);
            this.listLesson.Name = "listLesson";
            this.listLesson.Size = new System.Drawing.Size(320, 180);
            this.listLesson.TabIndex = 1;
            this.listLesson.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listLesson_ItemCheck);
            // 
            // lblRevokeAmount
            // 
            this.lblRevokeAmount.Location = new System.Drawing.Point(20, 233);
            this.lblRevokeAmount.Name = "lblRevokeAmount";
            this.lblRevokeAmount.Size = new System.Drawing.Size(70, 20);
            this.lblRevokeAmount.TabIndex = 2;
            this.lblRevokeAmount.Text = "退款金额：";
            // 
            // txtRevokeAmount
            // 
            this.txtRevokeAmount.Location = new System.Drawing.Point(90, 230);
            this.txtRevokeAmount.Name = "txtRevokeAmount";
            this.txtRevokeAmount.Size = new System.Drawing.Size(100, 21);
            this.txtRevokeAmount.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(175, 265);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "退读";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(264, 265);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            // 
            // StudentRemoveLessonForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 305);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtRevokeAmount);
            this.Controls.Add(this.lblRevokeAmount);
            this.Controls.Add(this.listLesson);
            this.Controls.Add(this.lblStudent);
            this.Name = "StudentRemoveLessonForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "退读课程";
            this.Load += new System.EventHandler(this.StudentRemoveLessonForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRevokeAmount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblStudent;
        private System.Windows.Forms.CheckedListBox listLesson;
        private DevExpress.XtraEditors.LabelControl lblRevokeAmount;
        private DevExpress.XtraEditors.TextEdit txtRevokeAmount;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
