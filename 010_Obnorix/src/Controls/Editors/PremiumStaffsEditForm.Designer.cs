namespace Obnorix.Controls.Editors
{
    partial class PremiumStaffsEditForm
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
            this.gridStaffs = new System.Windows.Forms.DataGridView();
            this.colStaffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridStaffs)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStaffs
            // 
            this.gridStaffs.AllowUserToAddRows = false;
            this.gridStaffs.AutoGenerateColumns = false;
            this.gridStaffs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStaffName,
            this.colPercentage});
            this.gridStaffs.Location = new System.Drawing.Point(12, 12);
            this.gridStaffs.Name = "gridStaffs";
            this.gridStaffs.RowHeadersWidth = 24;
            this.gridStaffs.Size = new System.Drawing.Size(300, 120);
            this.gridStaffs.TabIndex = 0;
            // 
            // colStaffName
            // 
            this.colStaffName.DataPropertyName = "StaffName";
            this.colStaffName.HeaderText = "提成人员";
            this.colStaffName.Name = "colStaffName";
            this.colStaffName.ReadOnly = true;
            this.colStaffName.Width = 150;
            // 
            // colPercentage
            // 
            this.colPercentage.DataPropertyName = "Percentage";
            this.colPercentage.HeaderText = "提成百分比";
            this.colPercentage.Name = "colPercentage";
            this.colPercentage.Width = 100;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(156, 142);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 142);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // PremiumStaffsEditForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 179);
            this.Controls.Add(this.gridStaffs);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PremiumStaffsEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置提成人员";
            ((System.ComponentModel.ISupportInitialize)(this.gridStaffs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView gridStaffs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStaffName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPercentage;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
