namespace Obnorix.Views.Persons.Teachers
{
    partial class TeacherSubjectForm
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
            this.lblTeacher = new DevExpress.XtraEditors.LabelControl();
            this.checkedListSubject = new System.Windows.Forms.CheckedListBox();
            this.btnSave = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            this.SuspendLayout();
            // 
            // lblTeacher
            // 
            this.lblTeacher.Location = new System.Drawing.Point(20, 15);
            this.lblTeacher.Name = "lblTeacher";
            this.lblTeacher.Size = new System.Drawing.Size(280, 20);
            this.lblTeacher.TabIndex = 0;
            // 
            // checkedListSubject
            // 
            this.checkedListSubject.CheckOnClick = true;
            this.checkedListSubject.Location = new System.Drawing.Point(20, 40);
            this.checkedListSubject.Name = "checkedListSubject";
            this.checkedListSubject.Size = new System.Drawing.Size(280, 180);
            this.checkedListSubject.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(139, 232);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 24);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(224, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // TeacherSubjectForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 270);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.checkedListSubject);
            this.Controls.Add(this.lblTeacher);
            this.Name = "TeacherSubjectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "教师科目";
            this.Load += new System.EventHandler(this.TeacherSubjectForm_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTeacher;
        private System.Windows.Forms.CheckedListBox checkedListSubject;
        private Obnorix.Controls.Buttons.EButton btnSave;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
