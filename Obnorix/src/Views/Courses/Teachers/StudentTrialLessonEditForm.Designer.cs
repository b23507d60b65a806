namespace Obnorix.Views.Courses.Teachers
{
    partial class StudentTrialLessonEditForm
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
            this.lblPremium = new DevExpress.XtraEditors.LabelControl();
            this.txtPremium = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtPremium.Properties)).BeginInit();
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
            // 
            // lblPremium
            // 
            this.lblPremium.Location = new System.Drawing.Point(20, 233);
            this.lblPremium.Name = "lblPremium";
            this.lblPremium.Size = new System.Drawing.Size(70, 20);
            this.lblPremium.TabIndex = 2;
            this.lblPremium.Text = "试听费：";
            // 
            // txtPremium
            // 
            this.txtPremium.Location = new System.Drawing.Point(90, 230);
            this.txtPremium.Name = "txtPremium";
            this.txtPremium.Size = new System.Drawing.Size(100, 21);
            this.txtPremium.TabIndex = 3;
            this.txtPremium.Text = "0";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(175, 265);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "保存";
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
            // StudentTrialLessonEditForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 305);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtPremium);
            this.Controls.Add(this.lblPremium);
            this.Controls.Add(this.listLesson);
            this.Controls.Add(this.lblStudent);
            this.Name = "StudentTrialLessonEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "试听课程";
            this.Load += new System.EventHandler(this.StudentTrialLessonEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPremium.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblStudent;
        private System.Windows.Forms.CheckedListBox listLesson;
        private DevExpress.XtraEditors.LabelControl lblPremium;
        private DevExpress.XtraEditors.TextEdit txtPremium;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
