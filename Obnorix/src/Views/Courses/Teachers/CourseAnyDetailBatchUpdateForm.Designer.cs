namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseAnyDetailBatchUpdateForm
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
            this.gridDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCourseDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoomName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.numDays = new System.Windows.Forms.NumericUpDown();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbLesson = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbRoom = new DevExpress.XtraEditors.LookUpEdit();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLesson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCourse
            // 
            this.lblCourse.Location = new System.Drawing.Point(20, 15);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Size = new System.Drawing.Size(360, 20);
            this.lblCourse.TabIndex = 0;
            // 
            // gridDetail
            // 
            this.gridDetail.Location = new System.Drawing.Point(20, 38);
            this.gridDetail.MainView = this.gridViewDetail;
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.Size = new System.Drawing.Size(360, 150);
            this.gridDetail.TabIndex = 1;
            this.gridDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCourseDate,
            this.colStartEndTime,
            this.colRoomName});
            this.gridViewDetail.GridControl = this.gridDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.OptionsView.ShowIndicator = false;
            // 
            // colCourseDate
            // 
            this.colCourseDate.Caption = "日期";
            this.colCourseDate.FieldName = "CourseDate";
            this.colCourseDate.Name = "colCourseDate";
            this.colCourseDate.Visible = true;
            this.colCourseDate.VisibleIndex = 0;
            this.colCourseDate.Width = 110;
            // 
            // colStartEndTime
            // 
            this.colStartEndTime.Caption = "时间";
            this.colStartEndTime.FieldName = "StartEndTime";
            this.colStartEndTime.Name = "colStartEndTime";
            this.colStartEndTime.Visible = true;
            this.colStartEndTime.VisibleIndex = 1;
            this.colStartEndTime.Width = 120;
            // 
            // colRoomName
            // 
            this.colRoomName.Caption = "教室";
            this.colRoomName.FieldName = "RoomName";
            this.colRoomName.Name = "colRoomName";
            this.colRoomName.Visible = true;
            this.colRoomName.VisibleIndex = 2;
            this.colRoomName.Width = 110;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 203);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "顺延天数";
            // 
            // numDays
            // 
            this.numDays.Location = new System.Drawing.Point(95, 200);
            this.numDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.numDays.Minimum = new decimal(new int[] { 365, 0, 0, -2147483648 });
            this.numDays.Name = "numDays";
            this.numDays.Size = new System.Drawing.Size(80, 21);
            this.numDays.TabIndex = 3;
            this.numDays.Value = new decimal(new int[] { 7, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 233);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "课节";
            // 
            // cmbLesson
            // 
            this.cmbLesson.Location = new System.Drawing.Point(95, 230);
            this.cmbLesson.Name = "cmbLesson";
            this.cmbLesson.Size = new System.Drawing.Size(150, 20);
            this.cmbLesson.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 263);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "教室";
            // 
            // cmbRoom
            // 
            this.cmbRoom.Location = new System.Drawing.Point(95, 260);
            this.cmbRoom.Name = "cmbRoom";
            this.cmbRoom.Size = new System.Drawing.Size(150, 20);
            this.cmbRoom.TabIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(215, 300);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "保存";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(304, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            // 
            // CourseAnyDetailBatchUpdateForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 340);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cmbRoom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbLesson);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numDays);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridDetail);
            this.Controls.Add(this.lblCourse);
            this.Name = "CourseAnyDetailBatchUpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "批量调课";
            this.Load += new System.EventHandler(this.CourseAnyDetailBatchUpdateForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLesson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoom.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCourse;
        private DevExpress.XtraGrid.GridControl gridDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStartEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRoomName;
        private DevExpress.XtraEditors.LabelControl label1;
        private System.Windows.Forms.NumericUpDown numDays;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LookUpEdit cmbLesson;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LookUpEdit cmbRoom;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
