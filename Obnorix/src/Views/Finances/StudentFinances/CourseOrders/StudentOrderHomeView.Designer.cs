namespace Obnorix.Views.Finances.StudentFinances.CourseOrders
{
    partial class StudentOrderHomeView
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
            this.btnRefresh = new Obnorix.Controls.Buttons.EButton();
            this.btnPay = new Obnorix.Controls.Buttons.EButton();
            this.gridOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStudentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyLesson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayableAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(20, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(76, 24);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnPay
            // 
            this.btnPay.Location = new System.Drawing.Point(106, 12);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(76, 24);
            this.btnPay.TabIndex = 1;
            this.btnPay.Text = "缴费";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // gridOrder
            // 
            this.gridOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridOrder.Location = new System.Drawing.Point(20, 45);
            this.gridOrder.MainView = this.gridViewOrder;
            this.gridOrder.Name = "gridOrder";
            this.gridOrder.Size = new System.Drawing.Size(760, 400);
            this.gridOrder.TabIndex = 2;
            this.gridOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOrder});
            // 
            // gridViewOrder
            // 
            this.gridViewOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderNum,
            this.colStudentName,
            this.colCourseName,
            this.colBuyLesson,
            this.colPayableAmount,
            this.colMaterialAmount,
            this.colOrderState,
            this.colCreatedAt});
            this.gridViewOrder.GridControl = this.gridOrder;
            this.gridViewOrder.Name = "gridViewOrder";
            this.gridViewOrder.OptionsBehavior.Editable = false;
            this.gridViewOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewOrder.OptionsView.ShowIndicator = false;
            // 
            // colOrderNum
            // 
            this.colOrderNum.Caption = "订单号";
            this.colOrderNum.FieldName = "OrderNum";
            this.colOrderNum.Name = "colOrderNum";
            this.colOrderNum.Visible = true;
            this.colOrderNum.VisibleIndex = 0;
            this.colOrderNum.Width = 100;
            // 
            // colStudentName
            // 
            this.colStudentName.Caption = "学员";
            this.colStudentName.FieldName = "StudentName";
            this.colStudentName.Name = "colStudentName";
            this.colStudentName.Visible = true;
            this.colStudentName.VisibleIndex = 1;
            this.colStudentName.Width = 100;
            // 
            // colCourseName
            // 
            this.colCourseName.Caption = "课程";
            this.colCourseName.FieldName = "CourseName";
            this.colCourseName.Name = "colCourseName";
            this.colCourseName.Visible = true;
            this.colCourseName.VisibleIndex = 2;
            this.colCourseName.Width = 140;
            // 
            // colBuyLesson
            // 
            this.colBuyLesson.Caption = "课时数";
            this.colBuyLesson.FieldName = "BuyLesson";
            this.colBuyLesson.Name = "colBuyLesson";
            this.colBuyLesson.Visible = true;
            this.colBuyLesson.VisibleIndex = 3;
            this.colBuyLesson.Width = 60;
            // 
            // colPayableAmount
            // 
            this.colPayableAmount.Caption = "课时费";
            this.colPayableAmount.FieldName = "PayableAmount";
            this.colPayableAmount.Name = "colPayableAmount";
            this.colPayableAmount.Visible = true;
            this.colPayableAmount.VisibleIndex = 4;
            this.colPayableAmount.Width = 80;
            // 
            // colMaterialAmount
            // 
            this.colMaterialAmount.Caption = "教材费";
            this.colMaterialAmount.FieldName = "MaterialAmount";
            this.colMaterialAmount.Name = "colMaterialAmount";
            this.colMaterialAmount.Visible = true;
            this.colMaterialAmount.VisibleIndex = 5;
            this.colMaterialAmount.Width = 80;
            // 
            // colOrderState
            // 
            this.colOrderState.Caption = "状态";
            this.colOrderState.FieldName = "OrderState";
            this.colOrderState.Name = "colOrderState";
            this.colOrderState.Visible = true;
            this.colOrderState.VisibleIndex = 6;
            this.colOrderState.Width = 60;
            // 
            // colCreatedAt
            // 
            this.colCreatedAt.Caption = "下单时间";
            this.colCreatedAt.FieldName = "CreatedAt";
            this.colCreatedAt.Name = "colCreatedAt";
            this.colCreatedAt.Visible = true;
            this.colCreatedAt.VisibleIndex = 7;
            this.colCreatedAt.Width = 130;
            // 
            // StudentOrderHomeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridOrder);
            this.Controls.Add(this.btnPay);
            this.Controls.Add(this.btnRefresh);
            this.Name = "StudentOrderHomeView";
            this.Size = new System.Drawing.Size(800, 460);
            ((System.ComponentModel.ISupportInitialize)(this.gridOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOrder)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Obnorix.Controls.Buttons.EButton btnRefresh;
        private Obnorix.Controls.Buttons.EButton btnPay;
        private DevExpress.XtraGrid.GridControl gridOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNum;
        private DevExpress.XtraGrid.Columns.GridColumn colStudentName;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseName;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyLesson;
        private DevExpress.XtraGrid.Columns.GridColumn colPayableAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderState;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedAt;
    }
}
