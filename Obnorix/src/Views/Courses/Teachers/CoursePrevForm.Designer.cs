namespace Obnorix.Views.Courses.Teachers
{
    partial class CoursePrevForm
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
            this.lblCurrentCourseIssue = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.listPrevCourse = new DevExpress.XtraEditors.ListBoxControl();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.listPrevCourse)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCurrentCourseIssue
            // 
            this.lblCurrentCourseIssue.Location = new System.Drawing.Point(20, 15);
            this.lblCurrentCourseIssue.Name = "lblCurrentCourseIssue";
            this.lblCurrentCourseIssue.Size = new System.Drawing.Size(290, 20);
            this.lblCurrentCourseIssue.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(290, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "选择上一期课程：";
            // 
            // listPrevCourse
            // 
            this.listPrevCourse.DisplayMember = "Name";
            this.listPrevCourse.ItemHeight = 12;
            this.listPrevCourse.Location = new System.Drawing.Point(20, 62);
            this.listPrevCourse.Name = "listPrevCourse";
            this.listPrevCourse.Size = new System.Drawing.Size(290, 160);
            this.listPrevCourse.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(145, 235);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "保存";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(234, 235);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // CoursePrevForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 275);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.listPrevCourse);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCurrentCourseIssue);
            this.Name = "CoursePrevForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "绑定上一期课程";
            this.Load += new System.EventHandler(this.CoursePrevForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listPrevCourse)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCurrentCourseIssue;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.ListBoxControl listPrevCourse;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
