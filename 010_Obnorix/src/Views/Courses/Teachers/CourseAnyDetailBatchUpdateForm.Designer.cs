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
            this.lblCourse = new System.Windows.Forms.Label();
            this.gridDetail = new System.Windows.Forms.DataGridView();
            this.colCourseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRoomName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.numDays = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLesson = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbRoom = new System.Windows.Forms.ComboBox();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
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
            this.gridDetail.AllowUserToAddRows = false;
            this.gridDetail.AllowUserToDeleteRows = false;
            this.gridDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCourseDate,
            this.colStartEndTime,
            this.colRoomName});
            this.gridDetail.Location = new System.Drawing.Point(20, 38);
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.ReadOnly = true;
            this.gridDetail.RowHeadersVisible = false;
            this.gridDetail.Size = new System.Drawing.Size(360, 150);
            this.gridDetail.TabIndex = 1;
            // 
            // colCourseDate
            // 
            this.colCourseDate.HeaderText = "日期";
            this.colCourseDate.Name = "colCourseDate";
            this.colCourseDate.Width = 110;
            // 
            // colStartEndTime
            // 
            this.colStartEndTime.HeaderText = "时间";
            this.colStartEndTime.Name = "colStartEndTime";
            this.colStartEndTime.Width = 120;
            // 
            // colRoomName
            // 
            this.colRoomName.HeaderText = "教室";
            this.colRoomName.Name = "colRoomName";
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
            this.cmbLesson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.cmbRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblCourse;
        private System.Windows.Forms.DataGridView gridDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCourseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRoomName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numDays;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbLesson;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbRoom;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
