namespace Obnorix.Views.Courses.Teachers
{
    partial class MaterialSellForm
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
            this.gridMaterialSell = new DevExpress.XtraGrid.GridControl();
            this.gridViewMaterialSell = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStudentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new Obnorix.Controls.Buttons.EButton();
            this.btnCancelSell = new Obnorix.Controls.Buttons.EButton();
            this.lblStudent = new DevExpress.XtraEditors.LabelControl();
            this.lookUpStudent = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.txtCount = new DevExpress.XtraEditors.TextEdit();
            this.lblAmount = new DevExpress.XtraEditors.LabelControl();
            this.txtAmount = new DevExpress.XtraEditors.TextEdit();
            this.btnSell = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridMaterialSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpStudent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridMaterialSell
            // 
            this.gridMaterialSell.Location = new System.Drawing.Point(20, 15);
            this.gridMaterialSell.MainView = this.gridViewMaterialSell;
            this.gridMaterialSell.Name = "gridMaterialSell";
            this.gridMaterialSell.Size = new System.Drawing.Size(440, 200);
            this.gridMaterialSell.TabIndex = 0;
            this.gridMaterialSell.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaterialSell});
            // 
            // gridViewMaterialSell
            // 
            this.gridViewMaterialSell.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStudentName,
            this.colMaterialName,
            this.colPrice,
            this.colPayState});
            this.gridViewMaterialSell.GridControl = this.gridMaterialSell;
            this.gridViewMaterialSell.Name = "gridViewMaterialSell";
            this.gridViewMaterialSell.OptionsBehavior.Editable = false;
            this.gridViewMaterialSell.OptionsView.ShowGroupPanel = false;
            this.gridViewMaterialSell.OptionsView.ShowIndicator = false;
            this.gridViewMaterialSell.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewMaterialSell_CustomColumnDisplayText);
            // 
            // colStudentName
            // 
            this.colStudentName.Caption = "学员";
            this.colStudentName.FieldName = "StudentName";
            this.colStudentName.Name = "colStudentName";
            this.colStudentName.Visible = true;
            this.colStudentName.VisibleIndex = 0;
            this.colStudentName.Width = 100;
            // 
            // colMaterialName
            // 
            this.colMaterialName.Caption = "教材";
            this.colMaterialName.FieldName = "MaterialName";
            this.colMaterialName.Name = "colMaterialName";
            this.colMaterialName.Visible = true;
            this.colMaterialName.VisibleIndex = 1;
            this.colMaterialName.Width = 140;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "价格";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            this.colPrice.Width = 80;
            // 
            // colPayState
            // 
            this.colPayState.Caption = "缴费状态";
            this.colPayState.FieldName = "PayState";
            this.colPayState.Name = "colPayState";
            this.colPayState.Visible = true;
            this.colPayState.VisibleIndex = 3;
            this.colPayState.Width = 100;
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(20, 225);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(300, 20);
            this.lblTotal.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(384, 290);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(76, 24);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "关闭";
            // 
            // btnCancelSell
            // 
            this.btnCancelSell.Location = new System.Drawing.Point(384, 221);
            this.btnCancelSell.Name = "btnCancelSell";
            this.btnCancelSell.Size = new System.Drawing.Size(76, 24);
            this.btnCancelSell.TabIndex = 2;
            this.btnCancelSell.Text = "撤销销售";
            this.btnCancelSell.Click += new System.EventHandler(this.btnCancelSell_Click);
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(20, 260);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(30, 14);
            this.lblStudent.TabIndex = 3;
            this.lblStudent.Text = "学员";
            // 
            // lookUpStudent
            // 
            this.lookUpStudent.Location = new System.Drawing.Point(52, 257);
            this.lookUpStudent.Name = "lookUpStudent";
            this.lookUpStudent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpStudent.Properties.DisplayMember = "StudentName";
            this.lookUpStudent.Properties.ValueMember = "StudentId";
            this.lookUpStudent.Size = new System.Drawing.Size(100, 21);
            this.lookUpStudent.TabIndex = 4;
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(162, 260);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(30, 14);
            this.lblCount.TabIndex = 5;
            this.lblCount.Text = "数量";
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(194, 257);
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(40, 21);
            this.txtCount.TabIndex = 6;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(244, 260);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(30, 14);
            this.lblAmount.TabIndex = 7;
            this.lblAmount.Text = "金额";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(276, 257);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(90, 21);
            this.txtAmount.TabIndex = 8;
            // 
            // btnSell
            // 
            this.btnSell.Location = new System.Drawing.Point(384, 255);
            this.btnSell.Name = "btnSell";
            this.btnSell.Size = new System.Drawing.Size(76, 24);
            this.btnSell.TabIndex = 9;
            this.btnSell.Text = "卖出";
            this.btnSell.Click += new System.EventHandler(this.btnSell_Click);
            // 
            // MaterialSellForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(480, 330);
            this.Controls.Add(this.btnSell);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lookUpStudent);
            this.Controls.Add(this.lblStudent);
            this.Controls.Add(this.btnCancelSell);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.gridMaterialSell);
            this.Name = "MaterialSellForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "教材销量";
            ((System.ComponentModel.ISupportInitialize)(this.gridMaterialSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpStudent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridMaterialSell;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterialSell;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentName;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPayState;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private Obnorix.Controls.Buttons.EButton btnClose;
        private Obnorix.Controls.Buttons.EButton btnCancelSell;
        private DevExpress.XtraEditors.LabelControl lblStudent;
        private DevExpress.XtraEditors.LookUpEdit lookUpStudent;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraEditors.TextEdit txtCount;
        private DevExpress.XtraEditors.LabelControl lblAmount;
        private DevExpress.XtraEditors.TextEdit txtAmount;
        private Obnorix.Controls.Buttons.EButton btnSell;
    }
}
