namespace Obnorix.Views.Persons.Staffs
{
    partial class StaffFileView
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
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblNum = new DevExpress.XtraEditors.LabelControl();
            this.lblSex = new DevExpress.XtraEditors.LabelControl();
            this.lblSchool = new DevExpress.XtraEditors.LabelControl();
            this.lblEntryDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBirthDate = new DevExpress.XtraEditors.LabelControl();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.lblRole = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(30, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(400, 26);
            this.lblName.TabIndex = 0;
            // 
            // lblNum
            // 
            this.lblNum.Location = new System.Drawing.Point(30, 50);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(400, 20);
            this.lblNum.TabIndex = 1;
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(30, 80);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(400, 20);
            this.lblSex.TabIndex = 2;
            // 
            // lblSchool
            // 
            this.lblSchool.Location = new System.Drawing.Point(30, 110);
            this.lblSchool.Name = "lblSchool";
            this.lblSchool.Size = new System.Drawing.Size(400, 20);
            this.lblSchool.TabIndex = 3;
            // 
            // lblEntryDate
            // 
            this.lblEntryDate.Location = new System.Drawing.Point(30, 140);
            this.lblEntryDate.Name = "lblEntryDate";
            this.lblEntryDate.Size = new System.Drawing.Size(400, 20);
            this.lblEntryDate.TabIndex = 4;
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Location = new System.Drawing.Point(30, 170);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(400, 20);
            this.lblBirthDate.TabIndex = 5;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(30, 200);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(400, 20);
            this.lblPhone.TabIndex = 6;
            // 
            // lblRole
            // 
            this.lblRole.Location = new System.Drawing.Point(30, 230);
            this.lblRole.Name = "lblRole";
            this.lblRole.Size = new System.Drawing.Size(400, 20);
            this.lblRole.TabIndex = 7;
            // 
            // StaffFileView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblRole);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.lblBirthDate);
            this.Controls.Add(this.lblEntryDate);
            this.Controls.Add(this.lblSchool);
            this.Controls.Add(this.lblSex);
            this.Controls.Add(this.lblNum);
            this.Controls.Add(this.lblName);
            this.Name = "StaffFileView";
            this.Size = new System.Drawing.Size(600, 300);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblNum;
        private DevExpress.XtraEditors.LabelControl lblSex;
        private DevExpress.XtraEditors.LabelControl lblSchool;
        private DevExpress.XtraEditors.LabelControl lblEntryDate;
        private DevExpress.XtraEditors.LabelControl lblBirthDate;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.LabelControl lblRole;
    }
}
