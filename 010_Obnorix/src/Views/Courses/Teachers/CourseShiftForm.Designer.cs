namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseShiftForm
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
            this.lblCourse = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTeacher = new System.Windows.Forms.ComboBox();
            this.gridDetail = new System.Windows.Forms.DataGridView();
            this.colCourseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConflictPrompt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCourse
            // 
            this.lblCourse.Location = new System.Drawing.Point(20, 15);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Size = new System.Drawing.Size(440, 20);
            this.lblCourse.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "转给教师";
            // 
            // cmbTeacher
            // 
            this.cmbTeacher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTeacher.Location = new System.Drawing.Point(95, 42);
            this.cmbTeacher.Name = "cmbTeacher";
            this.cmbTeacher.Size = new System.Drawing.Size(150, 20);
            this.cmbTeacher.TabIndex = 2;
            // 
            // gridDetail
            // 
            this.gridDetail.AllowUserToAddRows = false;
            this.gridDetail.AllowUserToDeleteRows = false;
            this.gridDetail.AutoGenerateColumns = false;
            this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCourseDate,
            this.colStartEndTime,
            this.colRoomName,
            this.colConflictPrompt});
            this.gridDetail.Location = new System.Drawing.Point(20, 75);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.ReadOnly = true;
            this.gridDetail.RowHeadersVisible = false;
            this.gridDetail.Size = new System.Drawing.Size(440, 180);
            this.gridDetail.TabIndex = 3;
            // 
            // colCourseDate
            // 
            this.colCourseDate.DataPropertyName = "CourseDate";
            this.colCourseDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            this.colCourseDate.HeaderText = "日期";
            this.colCourseDate.Name = "colCourseDate";
            this.colCourseDate.Width = 100;
            // 
            // colStartEndTime
            // 
            this.colStartEndTime.DataPropertyName = "StartEndTime";
            this.colStartEndTime.HeaderText = "时间";
            this.colStartEndTime.Name = "colStartEndTime";
            this.colStartEndTime.Width = 100;
            // 
            // colRoomName
            // 
            this.colRoomName.DataPropertyName = "RoomName";
            this.colRoomName.HeaderText = "教室";
            this.colRoomName.Name = "colRoomName";
            this.colRoomName.Width = 90;
            // 
            // colConflictPrompt
            // 
            this.colConflictPrompt.DataPropertyName = "ConflictPrompt";
            this.colConflictPrompt.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            this.colConflictPrompt.HeaderText = "冲突";
            this.colConflictPrompt.Name = "colConflictPrompt";
            this.colConflictPrompt.Width = 140;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(295, 270);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "转移";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(384, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            // 
            // CourseShiftForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 310);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gridDetail);
            this.Controls.Add(this.cmbTeacher);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCourse);
            this.Name = "CourseShiftForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "转移教师";
            this.Load += new System.EventHandler(this.CourseShiftForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblCourse;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTeacher;
        private System.Windows.Forms.DataGridView gridDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCourseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRoomName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConflictPrompt;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
