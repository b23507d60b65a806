namespace Obnorix.Views.Finances.StudentFinances
{
    partial class StudentSubmitOrderForm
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
            this.lblOrder = new DevExpress.XtraEditors.LabelControl();
            this.listCourse = new DevExpress.XtraEditors.ListBoxControl();
            this.lblDue = new DevExpress.XtraEditors.LabelControl();
            this.lblPay = new DevExpress.XtraEditors.LabelControl();
            this.txtPay = new DevExpress.XtraEditors.TextEdit();
            this.lblReceiptNum = new DevExpress.XtraEditors.LabelControl();
            this.txtReceiptNum = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listCourse)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOrder
            // 
            this.lblOrder.Location = new System.Drawing.Point(20, 15);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(360, 20);
            this.lblOrder.TabIndex = 0;
            // 
            // listCourse
            // 
            this.listCourse.Location = new System.Drawing.Point(20, 40);
            this.listCourse.Name = "listCourse";
            this.listCourse.Size = new System.Drawing.Size(360, 76);
            this.listCourse.TabIndex = 1;
            // 
            // lblDue
            // 
            this.lblDue.Location = new System.Drawing.Point(20, 125);
            this.lblDue.Name = "lblDue";
            this.lblDue.Size = new System.Drawing.Size(360, 20);
            this.lblDue.TabIndex = 2;
            // 
            // lblPay
            // 
            this.lblPay.Location = new System.Drawing.Point(20, 153);
            this.lblPay.Name = "lblPay";
            this.lblPay.Size = new System.Drawing.Size(70, 20);
            this.lblPay.TabIndex = 3;
            this.lblPay.Text = "实收金额：";
            // 
            // txtPay
            // 
            this.txtPay.Location = new System.Drawing.Point(90, 150);
            this.txtPay.Name = "txtPay";
            this.txtPay.Size = new System.Drawing.Size(100, 21);
            this.txtPay.TabIndex = 4;
            // 
            // lblReceiptNum
            // 
            this.lblReceiptNum.Location = new System.Drawing.Point(200, 153);
            this.lblReceiptNum.Name = "lblReceiptNum";
            this.lblReceiptNum.Size = new System.Drawing.Size(60, 20);
            this.lblReceiptNum.TabIndex = 5;
            this.lblReceiptNum.Text = "收据号：";
            // 
            // txtReceiptNum
            // 
            this.txtReceiptNum.Location = new System.Drawing.Point(260, 150);
            this.txtReceiptNum.Name = "txtReceiptNum";
            this.txtReceiptNum.Size = new System.Drawing.Size(120, 21);
            this.txtReceiptNum.TabIndex = 6;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(215, 190);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "缴费";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(304, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            // 
            // StudentSubmitOrderForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 230);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtReceiptNum);
            this.Controls.Add(this.lblReceiptNum);
            this.Controls.Add(this.txtPay);
            this.Controls.Add(this.lblPay);
            this.Controls.Add(this.lblDue);
            this.Controls.Add(this.listCourse);
            this.Controls.Add(this.lblOrder);
            this.Name = "StudentSubmitOrderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "订单缴费";
            this.Load += new System.EventHandler(this.StudentSubmitOrderForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiptNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listCourse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblOrder;
        private DevExpress.XtraEditors.ListBoxControl listCourse;
        private DevExpress.XtraEditors.LabelControl lblDue;
        private DevExpress.XtraEditors.LabelControl lblPay;
        private DevExpress.XtraEditors.TextEdit txtPay;
        private DevExpress.XtraEditors.LabelControl lblReceiptNum;
        private DevExpress.XtraEditors.TextEdit txtReceiptNum;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
