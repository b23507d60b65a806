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
            this.gridStaffs = new DevExpress.XtraGrid.GridControl();
            this.gridViewStaffs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStaffName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnOK = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridStaffs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStaffs)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStaffs
            // 
            this.gridStaffs.Location = new System.Drawing.Point(12, 12);
            this.gridStaffs.MainView = this.gridViewStaffs;
            this.gridStaffs.Name = "gridStaffs";
            this.gridStaffs.Size = new System.Drawing.Size(300, 120);
            this.gridStaffs.TabIndex = 0;
            this.gridStaffs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStaffs});
            // 
            // gridViewStaffs
            // 
            this.gridViewStaffs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStaffName,
            this.colPercentage});
            this.gridViewStaffs.GridControl = this.gridStaffs;
            this.gridViewStaffs.Name = "gridViewStaffs";
            this.gridViewStaffs.OptionsView.ShowGroupPanel = false;
            this.gridViewStaffs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewStaffs_KeyDown);
            // 
            // colStaffName
            // 
            this.colStaffName.Caption = "提成人员";
            this.colStaffName.FieldName = "StaffName";
            this.colStaffName.Name = "colStaffName";
            this.colStaffName.OptionsColumn.AllowEdit = false;
            this.colStaffName.Visible = true;
            this.colStaffName.VisibleIndex = 0;
            this.colStaffName.Width = 150;
            // 
            // colPercentage
            // 
            this.colPercentage.Caption = "提成百分比";
            this.colPercentage.FieldName = "Percentage";
            this.colPercentage.Name = "colPercentage";
            this.colPercentage.Visible = true;
            this.colPercentage.VisibleIndex = 1;
            this.colPercentage.Width = 100;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(156, 142);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(76, 24);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(236, 142);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // PremiumStaffsEditForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 179);
            this.Controls.Add(this.gridStaffs);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "PremiumStaffsEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置提成人员";
            ((System.ComponentModel.ISupportInitialize)(this.gridStaffs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStaffs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridStaffs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStaffs;
        private DevExpress.XtraGrid.Columns.GridColumn colStaffName;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentage;
        private Obnorix.Controls.Buttons.EButton btnOK;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
