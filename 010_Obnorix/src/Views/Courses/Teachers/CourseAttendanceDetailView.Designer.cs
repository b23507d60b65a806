namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseAttendanceDetailView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblCourse = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.gridStudent = new System.Windows.Forms.DataGridView();
            this.colStudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAttendStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridStudent)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCourse
            // 
            this.lblCourse.Location = new System.Drawing.Point(20, 15);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Size = new System.Drawing.Size(500, 20);
            this.lblCourse.TabIndex = 0;
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(20, 40);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(500, 20);
            this.lblTime.TabIndex = 1;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(20, 65);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(500, 20);
            this.lblState.TabIndex = 2;
            // 
            // gridStudent
            // 
            this.gridStudent.AllowUserToAddRows = false;
            this.gridStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridStudent.AllowUserToDeleteRows = false;
            this.gridStudent.AutoGenerateColumns = false;
            this.gridStudent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStudentName,
            this.colAttendStateName});
            this.gridStudent.Location = new System.Drawing.Point(20, 95);
            this.gridStudent.Name = "gridStudent";
            this.gridStudent.ReadOnly = true;
            this.gridStudent.RowHeadersVisible = false;
            this.gridStudent.Size = new System.Drawing.Size(500, 300);
            this.gridStudent.TabIndex = 3;
            // 
            // colStudentName
            // 
            this.colStudentName.DataPropertyName = "StudentName";
            this.colStudentName.HeaderText = "学员";
            this.colStudentName.Name = "colStudentName";
            this.colStudentName.Width = 200;
            // 
            // colAttendStateName
            // 
            this.colAttendStateName.DataPropertyName = "AttendStateName";
            this.colAttendStateName.HeaderText = "考勤";
            this.colAttendStateName.Name = "colAttendStateName";
            this.colAttendStateName.Width = 200;
            // 
            // CourseAttendanceDetailView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridStudent);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblCourse);
            this.Name = "CourseAttendanceDetailView";
            this.Size = new System.Drawing.Size(560, 420);
            ((System.ComponentModel.ISupportInitialize)(this.gridStudent)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblCourse;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.DataGridView gridStudent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAttendStateName;
    }
}
