namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseStudentSignUpForm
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
            this.lblCourse = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new Obnorix.Controls.Buttons.EButton();
            this.listStudent = new DevExpress.XtraEditors.ListBoxControl();
            this.rbNormalBuy = new System.Windows.Forms.RadioButton();
            this.rbFreeTrial = new System.Windows.Forms.RadioButton();
            this.rbDiscountTrial = new System.Windows.Forms.RadioButton();
            this.btnOk = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listStudent)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCourse
            // 
            this.lblCourse.Location = new System.Drawing.Point(20, 15);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Size = new System.Drawing.Size(300, 20);
            this.lblCourse.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(20, 40);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(210, 21);
            this.txtName.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(244, 38);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(76, 24);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查找学员";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // listStudent
            // 
            this.listStudent.DisplayMember = "Display";
            this.listStudent.Location = new System.Drawing.Point(20, 70);
            this.listStudent.Name = "listStudent";
            this.listStudent.Size = new System.Drawing.Size(300, 160);
            this.listStudent.TabIndex = 3;
            // 
            // rbNormalBuy
            // 
            this.rbNormalBuy.Location = new System.Drawing.Point(20, 240);
            this.rbNormalBuy.Name = "rbNormalBuy";
            this.rbNormalBuy.Size = new System.Drawing.Size(90, 20);
            this.rbNormalBuy.TabIndex = 4;
            this.rbNormalBuy.Text = "正式报名";
            // 
            // rbFreeTrial
            // 
            this.rbFreeTrial.Location = new System.Drawing.Point(120, 240);
            this.rbFreeTrial.Name = "rbFreeTrial";
            this.rbFreeTrial.Size = new System.Drawing.Size(90, 20);
            this.rbFreeTrial.TabIndex = 5;
            this.rbFreeTrial.Text = "免费试听";
            // 
            // rbDiscountTrial
            // 
            this.rbDiscountTrial.Location = new System.Drawing.Point(220, 240);
            this.rbDiscountTrial.Name = "rbDiscountTrial";
            this.rbDiscountTrial.Size = new System.Drawing.Size(90, 20);
            this.rbDiscountTrial.TabIndex = 6;
            this.rbDiscountTrial.Text = "优惠试听";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(155, 272);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(76, 24);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "下一步";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(244, 272);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            // 
            // CourseStudentSignUpForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 310);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.rbDiscountTrial);
            this.Controls.Add(this.rbFreeTrial);
            this.Controls.Add(this.rbNormalBuy);
            this.Controls.Add(this.listStudent);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblCourse);
            this.Name = "CourseStudentSignUpForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "报名课程";
            this.Load += new System.EventHandler(this.btnSearch_Click);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listStudent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCourse;
        private DevExpress.XtraEditors.TextEdit txtName;
        private Obnorix.Controls.Buttons.EButton btnSearch;
        private DevExpress.XtraEditors.ListBoxControl listStudent;
        private System.Windows.Forms.RadioButton rbNormalBuy;
        private System.Windows.Forms.RadioButton rbFreeTrial;
        private System.Windows.Forms.RadioButton rbDiscountTrial;
        private Obnorix.Controls.Buttons.EButton btnOk;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
