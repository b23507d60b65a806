namespace Obnorix.Views.Persons.Teachers
{
    partial class TeacherEditForm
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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.lblNum = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSex = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.dateBirth = new DevExpress.XtraEditors.DateEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.dateEntry = new DevExpress.XtraEditors.DateEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbWorkType = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.lblSubject = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "工号";
            // 
            // lblNum
            // 
            this.lblNum.Location = new System.Drawing.Point(95, 20);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(180, 20);
            this.lblNum.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "姓名";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(95, 49);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(180, 21);
            this.txtName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "性别";
            // 
            // cmbSex
            // 
            this.cmbSex.Location = new System.Drawing.Point(95, 81);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Properties.DisplayMember = "Display";
            this.cmbSex.Properties.ValueMember = "Value";
            this.cmbSex.Size = new System.Drawing.Size(180, 20);
            this.cmbSex.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "出生日期";
            // 
            // dateBirth
            // 
            this.dateBirth.Location = new System.Drawing.Point(95, 113);
            this.dateBirth.Name = "dateBirth";
            this.dateBirth.Size = new System.Drawing.Size(180, 21);
            this.dateBirth.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(20, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "入职日期";
            // 
            // dateEntry
            // 
            this.dateEntry.Location = new System.Drawing.Point(95, 145);
            this.dateEntry.Name = "dateEntry";
            this.dateEntry.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEntry.Size = new System.Drawing.Size(180, 21);
            this.dateEntry.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(20, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "工作类型";
            // 
            // cmbWorkType
            // 
            this.cmbWorkType.Location = new System.Drawing.Point(95, 177);
            this.cmbWorkType.Name = "cmbWorkType";
            this.cmbWorkType.Properties.DisplayMember = "Display";
            this.cmbWorkType.Properties.ValueMember = "Value";
            this.cmbWorkType.Size = new System.Drawing.Size(180, 20);
            this.cmbWorkType.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(20, 212);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "授课科目";
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(95, 212);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(180, 20);
            this.lblSubject.TabIndex = 13;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(114, 250);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 24);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(199, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消";
            // 
            // TeacherEditForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 290);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblSubject);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbWorkType);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dateEntry);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dateBirth);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbSex);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblNum);
            this.Controls.Add(this.label1);
            this.Name = "TeacherEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑教师档案";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl lblNum;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LookUpEdit cmbSex;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.DateEdit dateBirth;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.DateEdit dateEntry;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LookUpEdit cmbWorkType;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.LabelControl lblSubject;
        private Obnorix.Controls.Buttons.EButton btnSave;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
