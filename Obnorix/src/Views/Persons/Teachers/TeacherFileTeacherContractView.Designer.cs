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
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.gridContract = new DevExpress.XtraGrid.GridControl();
            this.gridViewContract = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSchoolName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseSalary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPcName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridContract)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContract)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 28);
            this.lblTitle.TabIndex = 0;
            // 
            // gridContract
            // 
            this.gridContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContract.MainView = this.gridViewContract;
            this.gridContract.Name = "gridContract";
            this.gridContract.TabIndex = 1;
            this.gridContract.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContract});
            // 
            // gridViewContract
            // 
            this.gridViewContract.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSchoolName,
            this.colBeginDate,
            this.colEndDate,
            this.colBaseSalary,
            this.colPcName});
            this.gridViewContract.GridControl = this.gridContract;
            this.gridViewContract.Name = "gridViewContract";
            this.gridViewContract.OptionsBehavior.Editable = false;
            this.gridViewContract.OptionsBehavior.ReadOnly = true;
            this.gridViewContract.OptionsView.ShowGroupPanel = false;
            this.gridViewContract.OptionsView.ShowIndicator = false;
            // 
            // colSchoolName
            // 
            this.colSchoolName.Caption = "校区";
            this.colSchoolName.FieldName = "SchoolName";
            this.colSchoolName.Name = "colSchoolName";
            this.colSchoolName.Visible = true;
            this.colSchoolName.VisibleIndex = 0;
            this.colSchoolName.Width = 120;
            // 
            // colBeginDate
            // 
            this.colBeginDate.Caption = "开始日期";
            this.colBeginDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colBeginDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBeginDate.FieldName = "BeginDate";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.Visible = true;
            this.colBeginDate.VisibleIndex = 1;
            this.colBeginDate.Width = 100;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "结束日期";
            this.colEndDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 2;
            this.colEndDate.Width = 100;
            // 
            // colBaseSalary
            // 
            this.colBaseSalary.Caption = "课时费";
            this.colBaseSalary.FieldName = "BaseSalary";
            this.colBaseSalary.Name = "colBaseSalary";
            this.colBaseSalary.Visible = true;
            this.colBaseSalary.VisibleIndex = 3;
            this.colBaseSalary.Width = 100;
            // 
            // colPcName
            // 
            this.colPcName.Caption = "提成方式";
            this.colPcName.FieldName = "PcName";
            this.colPcName.Name = "colPcName";
            this.colPcName.Visible = true;
            this.colPcName.VisibleIndex = 4;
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
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContract)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraGrid.GridControl gridContract;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContract;
        private DevExpress.XtraGrid.Columns.GridColumn colSchoolName;
        private DevExpress.XtraGrid.Columns.GridColumn colBeginDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseSalary;
        private DevExpress.XtraGrid.Columns.GridColumn colPcName;
    }
}
