namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseDetailAddResolveConflictForm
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
            this.lblCourse = new DevExpress.XtraEditors.LabelControl();
            this.lblConflict = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.dateCourse = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbLesson = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txtStartTime = new DevExpress.XtraEditors.TextEdit();
            this.txtEndTime = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbRoom = new DevExpress.XtraEditors.LookUpEdit();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateCourse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLesson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCourse
            // 
            this.lblCourse.Location = new System.Drawing.Point(20, 15);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Size = new System.Drawing.Size(300, 20);
            this.lblCourse.TabIndex = 0;
            // 
            // lblConflict
            // 
            this.lblConflict.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblConflict.Location = new System.Drawing.Point(20, 38);
            this.lblConflict.Name = "lblConflict";
            this.lblConflict.Size = new System.Drawing.Size(300, 45);
            this.lblConflict.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "上课日期";
            // 
            // dateCourse
            // 
            this.dateCourse.Location = new System.Drawing.Point(95, 90);
            this.dateCourse.Name = "dateCourse";
            this.dateCourse.Size = new System.Drawing.Size(120, 21);
            this.dateCourse.TabIndex = 3;
            this.dateCourse.EditValueChanged += new System.EventHandler(this.dateCourse_EditValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "课节";
            // 
            // cmbLesson
            // 
            this.cmbLesson.Location = new System.Drawing.Point(95, 122);
            this.cmbLesson.Name = "cmbLesson";
            this.cmbLesson.Size = new System.Drawing.Size(120, 20);
            this.cmbLesson.TabIndex = 5;
            this.cmbLesson.EditValueChanged += new System.EventHandler(this.cmbLesson_EditValueChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 157);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "上下课时间";
            // 
            // txtStartTime
            // 
            this.txtStartTime.Location = new System.Drawing.Point(95, 154);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(60, 21);
            this.txtStartTime.TabIndex = 7;
            // 
            // txtEndTime
            // 
            this.txtEndTime.Location = new System.Drawing.Point(160, 154);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(60, 21);
            this.txtEndTime.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 189);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.TabIndex = 9;
            this.label4.Text = "教室";
            // 
            // cmbRoom
            // 
            this.cmbRoom.Location = new System.Drawing.Point(95, 186);
            this.cmbRoom.Name = "cmbRoom";
            this.cmbRoom.Size = new System.Drawing.Size(120, 20);
            this.cmbRoom.TabIndex = 10;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(160, 225);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(245, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            // 
            // CourseDetailAddResolveConflictForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 265);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cmbRoom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtEndTime);
            this.Controls.Add(this.txtStartTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbLesson);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateCourse);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblConflict);
            this.Controls.Add(this.lblCourse);
            this.Name = "CourseDetailAddResolveConflictForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "调整克隆课节";
            this.Load += new System.EventHandler(this.CourseDetailAddResolveConflictForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateCourse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLesson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoom.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCourse;
        private DevExpress.XtraEditors.LabelControl lblConflict;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.DateEdit dateCourse;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LookUpEdit cmbLesson;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit txtStartTime;
        private DevExpress.XtraEditors.TextEdit txtEndTime;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LookUpEdit cmbRoom;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
