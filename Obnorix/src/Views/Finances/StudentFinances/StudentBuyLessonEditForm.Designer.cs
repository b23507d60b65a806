namespace Obnorix.Views.Finances.StudentFinances
{
    partial class StudentBuyLessonEditForm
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
            this.lblStudent = new DevExpress.XtraEditors.LabelControl();
            this.listLesson = new System.Windows.Forms.CheckedListBox();
            this.lblMaterial = new DevExpress.XtraEditors.LabelControl();
            this.txtMaterial = new DevExpress.XtraEditors.TextEdit();
            this.chkPayImmediately = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayImmediately.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(20, 15);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(360, 20);
            this.lblStudent.TabIndex = 0;
            // 
            // listLesson
            // 
            this.listLesson.CheckOnClick = true;
            this.listLesson.Location = new System.Drawing.Point(20, 40);
            this.listLesson.Name = "listLesson";
            this.listLesson.Size = new System.Drawing.Size(360, 180);
            this.listLesson.TabIndex = 1;
            // 
            // lblMaterial
            // 
            this.lblMaterial.Location = new System.Drawing.Point(20, 233);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size(70, 20);
            this.lblMaterial.TabIndex = 2;
            this.lblMaterial.Text = "教材费：";
            // 
            // txtMaterial
            // 
            this.txtMaterial.Location = new System.Drawing.Point(90, 230);
            this.txtMaterial.Name = "txtMaterial";
            this.txtMaterial.Size = new System.Drawing.Size(100, 21);
            this.txtMaterial.TabIndex = 3;
            this.txtMaterial.Text = "0";
            // 
            // chkPayImmediately
            // 
            this.chkPayImmediately.EditValue = true;
            this.chkPayImmediately.Location = new System.Drawing.Point(220, 230);
            this.chkPayImmediately.Name = "chkPayImmediately";
            this.chkPayImmediately.Properties.Caption = "立即缴费";
            this.chkPayImmediately.Size = new System.Drawing.Size(100, 20);
            this.chkPayImmediately.TabIndex = 4;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(215, 265);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "生成订单";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(304, 265);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            // 
            // StudentBuyLessonEditForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 305);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkPayImmediately);
            this.Controls.Add(this.txtMaterial);
            this.Controls.Add(this.lblMaterial);
            this.Controls.Add(this.listLesson);
            this.Controls.Add(this.lblStudent);
            this.Name = "StudentBuyLessonEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "购买课时";
            this.Load += new System.EventHandler(this.StudentBuyLessonEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayImmediately.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblStudent;
        private System.Windows.Forms.CheckedListBox listLesson;
        private DevExpress.XtraEditors.LabelControl lblMaterial;
        private DevExpress.XtraEditors.TextEdit txtMaterial;
        private DevExpress.XtraEditors.CheckEdit chkPayImmediately;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
