namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseDetailBatchUpdateForm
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
            this.lblOldArrange = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbWeekday = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbLesson = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txtStartTime = new DevExpress.XtraEditors.TextEdit();
            this.txtEndTime = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbRoom = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSave = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeekday.Properties)).BeginInit();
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
            this.lblCourse.Size = new System.Drawing.Size(320, 20);
            this.lblCourse.TabIndex = 0;
            // 
            // lblOldArrange
            // 
            this.lblOldArrange.Location = new System.Drawing.Point(20, 38);
            this.lblOldArrange.Name = "lblOldArrange";
            this.lblOldArrange.Size = new System.Drawing.Size(320, 35);
            this.lblOldArrange.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "调整到";
            // 
            // cmbWeekday
            // 
            this.cmbWeekday.Location = new System.Drawing.Point(95, 80);
            this.cmbWeekday.Name = "cmbWeekday";
            this.cmbWeekday.Size = new System.Drawing.Size(120, 20);
            this.cmbWeekday.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "课节";
            // 
            // cmbLesson
            // 
            this.cmbLesson.Location = new System.Drawing.Point(95, 112);
            this.cmbLesson.Name = "cmbLesson";
            this.cmbLesson.Size = new System.Drawing.Size(120, 20);
            this.cmbLesson.TabIndex = 5;
            this.cmbLesson.EditValueChanged += new System.EventHandler(this.cmbLesson_EditValueChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "上下课时间";
            // 
            // txtStartTime
            // 
            this.txtStartTime.Location = new System.Drawing.Point(95, 144);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.Size = new System.Drawing.Size(60, 21);
            this.txtStartTime.TabIndex = 7;
            // 
            // txtEndTime
            // 
            this.txtEndTime.Location = new System.Drawing.Point(160, 144);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.Size = new System.Drawing.Size(60, 21);
            this.txtEndTime.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 179);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.TabIndex = 9;
            this.label4.Text = "教室";
            // 
            // cmbRoom
            // 
            this.cmbRoom.Location = new System.Drawing.Point(95, 176);
            this.cmbRoom.Name = "cmbRoom";
            this.cmbRoom.Size = new System.Drawing.Size(120, 20);
            this.cmbRoom.TabIndex = 10;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(180, 215);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 24);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(265, 215);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "取消";
            // 
            // CourseDetailBatchUpdateForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 255);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbRoom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtEndTime);
            this.Controls.Add(this.txtStartTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbLesson);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbWeekday);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblOldArrange);
            this.Controls.Add(this.lblCourse);
            this.Name = "CourseDetailBatchUpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量调整课程";
            this.Load += new System.EventHandler(this.CourseDetailBatchUpdateForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbWeekday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLesson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoom.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCourse;
        private DevExpress.XtraEditors.LabelControl lblOldArrange;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LookUpEdit cmbWeekday;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LookUpEdit cmbLesson;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit txtStartTime;
        private DevExpress.XtraEditors.TextEdit txtEndTime;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LookUpEdit cmbRoom;
        private Obnorix.Controls.Buttons.EButton btnSave;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
