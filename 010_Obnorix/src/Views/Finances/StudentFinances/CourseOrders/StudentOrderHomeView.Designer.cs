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
            this.gridOrder = new System.Windows.Forms.DataGridView();
            this.colOrderNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCourseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuyLesson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayableAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaterialAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrderState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCreatedAt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrder)).BeginInit();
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
            this.gridOrder.AllowUserToAddRows = false;
            this.gridOrder.AllowUserToDeleteRows = false;
            this.gridOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridOrder.AutoGenerateColumns = false;
            this.gridOrder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrderNum,
            this.colStudentName,
            this.colCourseName,
            this.colBuyLesson,
            this.colPayableAmount,
            this.colMaterialAmount,
            this.colOrderState,
            this.colCreatedAt});
            this.gridOrder.Location = new System.Drawing.Point(20, 45);
            this.gridOrder.MultiSelect = false;
            this.gridOrder.Name = "gridOrder";
            this.gridOrder.ReadOnly = true;
            this.gridOrder.RowHeadersVisible = false;
            this.gridOrder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOrder.Size = new System.Drawing.Size(760, 400);
            this.gridOrder.TabIndex = 2;
            // 
            // colOrderNum
            // 
            this.colOrderNum.DataPropertyName = "OrderNum";
            this.colOrderNum.HeaderText = "订单号";
            this.colOrderNum.Name = "colOrderNum";
            // 
            // colStudentName
            // 
            this.colStudentName.DataPropertyName = "StudentName";
            this.colStudentName.HeaderText = "学员";
            this.colStudentName.Name = "colStudentName";
            // 
            // colCourseName
            // 
            this.colCourseName.DataPropertyName = "CourseName";
            this.colCourseName.HeaderText = "课程";
            this.colCourseName.Name = "colCourseName";
            this.colCourseName.Width = 140;
            // 
            // colBuyLesson
            // 
            this.colBuyLesson.DataPropertyName = "BuyLesson";
            this.colBuyLesson.HeaderText = "课时数";
            this.colBuyLesson.Name = "colBuyLesson";
            this.colBuyLesson.Width = 60;
            // 
            // colPayableAmount
            // 
            this.colPayableAmount.DataPropertyName = "PayableAmount";
            this.colPayableAmount.HeaderText = "课时费";
            this.colPayableAmount.Name = "colPayableAmount";
            this.colPayableAmount.Width = 80;
            // 
            // colMaterialAmount
            // 
            this.colMaterialAmount.DataPropertyName = "MaterialAmount";
            this.colMaterialAmount.HeaderText = "教材费";
            this.colMaterialAmount.Name = "colMaterialAmount";
            this.colMaterialAmount.Width = 80;
            // 
            // colOrderState
            // 
            this.colOrderState.DataPropertyName = "OrderState";
            this.colOrderState.HeaderText = "状态";
            this.colOrderState.Name = "colOrderState";
            this.colOrderState.Width = 60;
            // 
            // colCreatedAt
            // 
            this.colCreatedAt.DataPropertyName = "CreatedAt";
            this.colCreatedAt.HeaderText = "下单时间";
            this.colCreatedAt.Name = "colCreatedAt";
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
            this.ResumeLayout(false);
        }

        #endregion

        private Obnorix.Controls.Buttons.EButton btnRefresh;
        private Obnorix.Controls.Buttons.EButton btnPay;
        private System.Windows.Forms.DataGridView gridOrder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCourseName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBuyLesson;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayableAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaterialAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrderState;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCreatedAt;
    }
}
