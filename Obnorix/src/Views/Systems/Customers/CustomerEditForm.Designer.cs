namespace Obnorix.Views.Systems.Customers
{
    partial class CustomerEditForm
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
            this.gridPhone = new System.Windows.Forms.DataGridView();
            this.colPhoneNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRelation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRelativeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridPhone
            // 
            this.gridPhone.AutoGenerateColumns = false;
            this.gridPhone.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPhoneNum,
            this.colRelation,
            this.colRelativeName,
            this.colVocation});
            this.gridPhone.Location = new System.Drawing.Point(20, 15);
            this.gridPhone.Name = "gridPhone";
            this.gridPhone.RowHeadersWidth = 24;
            this.gridPhone.Size = new System.Drawing.Size(440, 150);
            this.gridPhone.TabIndex = 0;
            // 
            // colPhoneNum
            // 
            this.colPhoneNum.DataPropertyName = "PhoneNum";
            this.colPhoneNum.HeaderText = "电话";
            this.colPhoneNum.Name = "colPhoneNum";
            this.colPhoneNum.Width = 120;
            // 
            // colRelation
            // 
            this.colRelation.DataPropertyName = "Relation";
            this.colRelation.HeaderText = "关系";
            this.colRelation.Name = "colRelation";
            this.colRelation.Width = 80;
            // 
            // colRelativeName
            // 
            this.colRelativeName.DataPropertyName = "RelativeName";
            this.colRelativeName.HeaderText = "联系人";
            this.colRelativeName.Name = "colRelativeName";
            this.colRelativeName.Width = 100;
            // 
            // colVocation
            // 
            this.colVocation.DataPropertyName = "Vocation";
            this.colVocation.HeaderText = "职业";
            this.colVocation.Name = "colVocation";
            this.colVocation.Width = 100;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "地址";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(75, 175);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(385, 21);
            this.txtAddress.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 210);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "备注";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(75, 207);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(385, 50);
            this.txtRemark.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(299, 270);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 24);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(384, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            // 
            // CustomerEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 310);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridPhone);
            this.Name = "CustomerEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑联系方式";
            ((System.ComponentModel.ISupportInitialize)(this.gridPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView gridPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhoneNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRelation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRelativeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVocation;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private Obnorix.Controls.Buttons.EButton btnSave;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
