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
            this.lblCourse = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbTeacher = new DevExpress.XtraEditors.LookUpEdit();
            this.gridDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCourseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoomName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConflictPrompt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTeacher.Properties)).BeginInit();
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
            this.cmbTeacher.Location = new System.Drawing.Point(95, 42);
            this.cmbTeacher.Name = "cmbTeacher";
            this.cmbTeacher.Size = new System.Drawing.Size(150, 20);
            this.cmbTeacher.TabIndex = 2;
            // 
            // gridDetail
            // 
            this.gridDetail.Location = new System.Drawing.Point(20, 75);
            this.gridDetail.MainView = this.gridViewDetail;
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.Size = new System.Drawing.Size(440, 180);
            this.gridDetail.TabIndex = 3;
            this.gridDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCourseDate,
            this.colStartEndTime,
            this.colRoomName,
            this.colConflictPrompt});
            this.gridViewDetail.GridControl = this.gridDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.OptionsView.ShowIndicator = false;
            // 
            // colCourseDate
            // 
            this.colCourseDate.Caption = "日期";
            this.colCourseDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colCourseDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCourseDate.FieldName = "CourseDate";
            this.colCourseDate.Name = "colCourseDate";
            this.colCourseDate.Visible = true;
            this.colCourseDate.VisibleIndex = 0;
            this.colCourseDate.Width = 100;
            // 
            // colStartEndTime
            // 
            this.colStartEndTime.Caption = "时间";
            this.colStartEndTime.FieldName = "StartEndTime";
            this.colStartEndTime.Name = "colStartEndTime";
            this.colStartEndTime.Visible = true;
            this.colStartEndTime.VisibleIndex = 1;
            this.colStartEndTime.Width = 100;
            // 
            // colRoomName
            // 
            this.colRoomName.Caption = "教室";
            this.colRoomName.FieldName = "RoomName";
            this.colRoomName.Name = "colRoomName";
            this.colRoomName.Visible = true;
            this.colRoomName.VisibleIndex = 2;
            this.colRoomName.Width = 90;
            // 
            // colConflictPrompt
            // 
            this.colConflictPrompt.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.colConflictPrompt.AppearanceCell.Options.UseForeColor = true;
            this.colConflictPrompt.Caption = "冲突";
            this.colConflictPrompt.FieldName = "ConflictPrompt";
            this.colConflictPrompt.Name = "colConflictPrompt";
            this.colConflictPrompt.Visible = true;
            this.colConflictPrompt.VisibleIndex = 3;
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
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTeacher.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCourse;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LookUpEdit cmbTeacher;
        private DevExpress.XtraGrid.GridControl gridDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStartEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRoomName;
        private DevExpress.XtraGrid.Columns.GridColumn colConflictPrompt;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
