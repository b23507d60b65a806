namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseCompareForm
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
            this.lblPrev = new DevExpress.XtraEditors.LabelControl();
            this.listPrev = new DevExpress.XtraEditors.ListBoxControl();
            this.lblCurrent = new DevExpress.XtraEditors.LabelControl();
            this.listCurrent = new DevExpress.XtraEditors.ListBoxControl();
            this.lblSummary = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.listPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listCurrent)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPrev
            // 
            this.lblPrev.Location = new System.Drawing.Point(20, 15);
            this.lblPrev.Name = "lblPrev";
            this.lblPrev.Size = new System.Drawing.Size(220, 20);
            this.lblPrev.TabIndex = 0;
            // 
            // listPrev
            // 
            this.listPrev.Location = new System.Drawing.Point(20, 38);
            this.listPrev.Name = "listPrev";
            this.listPrev.Size = new System.Drawing.Size(220, 220);
            this.listPrev.TabIndex = 1;
            // 
            // lblCurrent
            // 
            this.lblCurrent.Location = new System.Drawing.Point(255, 15);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(220, 20);
            this.lblCurrent.TabIndex = 2;
            // 
            // listCurrent
            // 
            this.listCurrent.Location = new System.Drawing.Point(255, 38);
            this.listCurrent.Name = "listCurrent";
            this.listCurrent.Size = new System.Drawing.Size(220, 220);
            this.listCurrent.TabIndex = 3;
            // 
            // lblSummary
            // 
            this.lblSummary.Location = new System.Drawing.Point(20, 268);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new System.Drawing.Size(455, 20);
            this.lblSummary.TabIndex = 4;
            // 
            // CourseCompareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 300);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.listCurrent);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.listPrev);
            this.Controls.Add(this.lblPrev);
            this.Name = "CourseCompareForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "比较前一期的课程";
            this.Load += new System.EventHandler(this.CourseCompareForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.listPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listCurrent)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPrev;
        private DevExpress.XtraEditors.ListBoxControl listPrev;
        private DevExpress.XtraEditors.LabelControl lblCurrent;
        private DevExpress.XtraEditors.ListBoxControl listCurrent;
        private DevExpress.XtraEditors.LabelControl lblSummary;
    }
}
