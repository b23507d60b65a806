namespace Obnorix.Views.Persons.Teachers
{
    partial class TeacherFileTeacherContractView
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.gridContract = new System.Windows.Forms.DataGridView();
            this.colSchoolName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBeginDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBaseSalary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridContract)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 28);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridContract
            // 
            this.gridContract.AllowUserToAddRows = false;
            this.gridContract.AllowUserToDeleteRows = false;
            this.gridContract.AutoGenerateColumns = false;
            this.gridContract.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSchoolName,
            this.colBeginDate,
            this.colEndDate,
            this.colBaseSalary,
            this.colPcName});
            this.gridContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContract.Name = "gridContract";
            this.gridContract.ReadOnly = true;
            this.gridContract.RowHeadersVisible = false;
            this.gridContract.TabIndex = 1;
            // 
            // colSchoolName
            // 
            this.colSchoolName.DataPropertyName = "SchoolName";
            this.colSchoolName.HeaderText = "校区";
            this.colSchoolName.Name = "colSchoolName";
            this.colSchoolName.Width = 120;
            // 
            // colBeginDate
            // 
            this.colBeginDate.DataPropertyName = "BeginDate";
            this.colBeginDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            this.colBeginDate.HeaderText = "开始日期";
            this.colBeginDate.Name = "colBeginDate";
            // 
            // colEndDate
            // 
            this.colEndDate.DataPropertyName = "EndDate";
            this.colEndDate.DefaultCellStyle.Format = "yyyy-MM-dd";
            this.colEndDate.HeaderText = "结束日期";
            this.colEndDate.Name = "colEndDate";
            // 
            // colBaseSalary
            // 
            this.colBaseSalary.DataPropertyName = "BaseSalary";
            this.colBaseSalary.HeaderText = "课时费";
            this.colBaseSalary.Name = "colBaseSalary";
            // 
            // colPcName
            // 
            this.colPcName.DataPropertyName = "PcName";
            this.colPcName.HeaderText = "提成方式";
            this.colPcName.Name = "colPcName";
            this.colPcName.Width = 150;
            // 
            // TeacherFileTeacherContractView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridContract);
            this.Controls.Add(this.lblTitle);
            this.Name = "TeacherFileTeacherContractView";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.gridContract)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView gridContract;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSchoolName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBeginDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBaseSalary;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPcName;
    }
}
