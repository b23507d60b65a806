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
            this.gridMaterialSell = new System.Windows.Forms.DataGridView();
            this.colStudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaterialName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnClose = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridMaterialSell)).BeginInit();
            this.SuspendLayout();
            // 
            // gridMaterialSell
            // 
            this.gridMaterialSell.AllowUserToAddRows = false;
            this.gridMaterialSell.AllowUserToDeleteRows = false;
            this.gridMaterialSell.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStudentName,
            this.colMaterialName,
            this.colPrice,
            this.colPayState});
            this.gridMaterialSell.Location = new System.Drawing.Point(20, 15);
            this.gridMaterialSell.Name = "gridMaterialSell";
            this.gridMaterialSell.ReadOnly = true;
            this.gridMaterialSell.RowHeadersVisible = false;
            this.gridMaterialSell.Size = new System.Drawing.Size(440, 220);
            this.gridMaterialSell.TabIndex = 0;
            // 
            // colStudentName
            // 
            this.colStudentName.HeaderText = "学员";
            this.colStudentName.Name = "colStudentName";
            // 
            // colMaterialName
            // 
            this.colMaterialName.HeaderText = "教材";
            this.colMaterialName.Name = "colMaterialName";
            this.colMaterialName.Width = 140;
            // 
            // colPrice
            // 
            this.colPrice.HeaderText = "价格";
            this.colPrice.Name = "colPrice";
            this.colPrice.Width = 80;
            // 
            // colPayState
            // 
            this.colPayState.HeaderText = "缴费状态";
            this.colPayState.Name = "colPayState";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(20, 245);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(300, 20);
            this.lblTotal.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(384, 242);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(76, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            // 
            // MaterialSellForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(480, 280);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.gridMaterialSell);
            this.Name = "MaterialSellForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "教材销量";
            ((System.ComponentModel.ISupportInitialize)(this.gridMaterialSell)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView gridMaterialSell;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaterialName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayState;
        private System.Windows.Forms.Label lblTotal;
        private Obnorix.Controls.Buttons.EButton btnClose;
    }
}
