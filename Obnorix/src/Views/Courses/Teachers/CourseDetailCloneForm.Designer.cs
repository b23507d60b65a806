namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseDetailCloneForm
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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.numWeekCount = new System.Windows.Forms.NumericUpDown();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblValidDate = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.numWeekCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "克隆起始周";
            // 
            // dateStart
            // 
            this.dateStart.Location = new System.Drawing.Point(105, 17);
            this.dateStart.Name = "dateStart";
            this.dateStart.Size = new System.Drawing.Size(120, 21);
            this.dateStart.TabIndex = 1;
            this.dateStart.EditValueChanged += new System.EventHandler(this.OnRangeChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "克隆周数";
            // 
            // numWeekCount
            // 
            this.numWeekCount.Location = new System.Drawing.Point(105, 50);
            this.numWeekCount.Maximum = new decimal(new int[] { 52, 0, 0, 0 });
            this.numWeekCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numWeekCount.Name = "numWeekCount";
            this.numWeekCount.Size = new System.Drawing.Size(60, 21);
            this.numWeekCount.TabIndex = 3;
            this.numWeekCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numWeekCount.ValueChanged += new System.EventHandler(this.OnRangeChanged);
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(20, 85);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(260, 20);
            this.lblEndDate.TabIndex = 4;
            // 
            // lblValidDate
            // 
            this.lblValidDate.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblValidDate.Location = new System.Drawing.Point(20, 110);
            this.lblValidDate.Name = "lblValidDate";
            this.lblValidDate.Size = new System.Drawing.Size(260, 20);
            this.lblValidDate.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(120, 145);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(205, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            // 
            // CourseDetailCloneForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 185);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblValidDate);
            this.Controls.Add(this.lblEndDate);
            this.Controls.Add(this.numWeekCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateStart);
            this.Controls.Add(this.label1);
            this.Name = "CourseDetailCloneForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "克隆多周";
            ((System.ComponentModel.ISupportInitialize)(this.numWeekCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.NumericUpDown numWeekCount;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblValidDate;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
