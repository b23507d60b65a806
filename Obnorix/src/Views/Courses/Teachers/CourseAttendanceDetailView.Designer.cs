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
            this.lblCourse = new DevExpress.XtraEditors.LabelControl();
            this.lblTime = new DevExpress.XtraEditors.LabelControl();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.gridStudent = new DevExpress.XtraGrid.GridControl();
            this.gridViewStudent = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStudentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttendStateName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStudent)).BeginInit();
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
            this.gridStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridStudent.Location = new System.Drawing.Point(20, 95);
            this.gridStudent.MainView = this.gridViewStudent;
            this.gridStudent.Name = "gridStudent";
            this.gridStudent.Size = new System.Drawing.Size(500, 300);
            this.gridStudent.TabIndex = 3;
            this.gridStudent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStudent});
            // 
            // gridViewStudent
            // 
            this.gridViewStudent.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStudentName,
            this.colAttendStateName});
            this.gridViewStudent.GridControl = this.gridStudent;
            this.gridViewStudent.Name = "gridViewStudent";
            this.gridViewStudent.OptionsBehavior.Editable = false;
            this.gridViewStudent.OptionsView.ShowGroupPanel = false;
            this.gridViewStudent.OptionsView.ShowIndicator = false;
            // 
            // colStudentName
            // 
            this.colStudentName.Caption = "学员";
            this.colStudentName.FieldName = "StudentName";
            this.colStudentName.Name = "colStudentName";
            this.colStudentName.Visible = true;
            this.colStudentName.VisibleIndex = 0;
            this.colStudentName.Width = 200;
            // 
            // colAttendStateName
            // 
            this.colAttendStateName.Caption = "考勤";
            this.colAttendStateName.FieldName = "AttendStateName";
            this.colAttendStateName.Name = "colAttendStateName";
            this.colAttendStateName.Visible = true;
            this.colAttendStateName.VisibleIndex = 1;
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
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStudent)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCourse;
        private DevExpress.XtraEditors.LabelControl lblTime;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraGrid.GridControl gridStudent;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStudent;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentName;
        private DevExpress.XtraGrid.Columns.GridColumn colAttendStateName;
    }
}
