namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseDetailAddHomeForm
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
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.numCount = new System.Windows.Forms.NumericUpDown();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbLesson = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbRoom = new DevExpress.XtraEditors.LookUpEdit();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLesson.Properties)).BeginInit();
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
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "首次上课日期";
            // 
            // dateStart
            // 
            this.dateStart.Location = new System.Drawing.Point(110, 45);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new System.Drawing.Size(130, 21);
            this.dateStart.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "上课次数(每周)";
            // 
            // numCount
            // 
            this.numCount.Location = new System.Drawing.Point(110, 75);
            this.numCount.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCount.Name = "numCount";
            this.numCount.Size = new System.Drawing.Size(80, 21);
            this.numCount.TabIndex = 4;
            this.numCount.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "课节";
            // 
            // cmbLesson
            // 
            this.cmbLesson.Location = new System.Drawing.Point(110, 105);
            this.cmbLesson.Name = "cmbLesson";
            this.cmbLesson.Size = new System.Drawing.Size(150, 20);
            this.cmbLesson.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "教室";
            // 
            // cmbRoom
            // 
            this.cmbRoom.Location = new System.Drawing.Point(110, 135);
            this.cmbRoom.Name = "cmbRoom";
            this.cmbRoom.Size = new System.Drawing.Size(150, 20);
            this.cmbRoom.TabIndex = 8;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(155, 180);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "保存";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(244, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            // 
            // CourseDetailAddHomeForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 220);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.cmbRoom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbLesson);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateStart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCourse);
            this.Name = "CourseDetailAddHomeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "填表单排课";
            this.Load += new System.EventHandler(this.CourseDetailAddHomeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLesson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRoom.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCourse;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.NumericUpDown numCount;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LookUpEdit cmbLesson;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LookUpEdit cmbRoom;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
