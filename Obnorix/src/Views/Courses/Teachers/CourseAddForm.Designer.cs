namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseAddForm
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
            this.lookUpTeacher = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpSubject = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txtShortName = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.txtExtName = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new Obnorix.Controls.Buttons.EButton();
            this.btnCancel = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpTeacher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "授课教师";
            // 
            // lookUpTeacher
            // 
            this.lookUpTeacher.Location = new System.Drawing.Point(95, 17);
            this.lookUpTeacher.Name = "lookUpTeacher";
            this.lookUpTeacher.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpTeacher.Properties.DisplayMember = "Name";
            this.lookUpTeacher.Properties.ValueMember = "Id";
            this.lookUpTeacher.Size = new System.Drawing.Size(180, 21);
            this.lookUpTeacher.TabIndex = 1;
            this.lookUpTeacher.EditValueChanged += new System.EventHandler(this.lookUpTeacher_EditValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "科目";
            // 
            // lookUpSubject
            // 
            this.lookUpSubject.Location = new System.Drawing.Point(95, 49);
            this.lookUpSubject.Name = "lookUpSubject";
            this.lookUpSubject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpSubject.Properties.DisplayMember = "SubjectName";
            this.lookUpSubject.Properties.ValueMember = "SubjectId";
            this.lookUpSubject.Size = new System.Drawing.Size(180, 21);
            this.lookUpSubject.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(20, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "课程简称";
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(95, 81);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(180, 21);
            this.txtShortName.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(20, 116);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "班级名称";
            // 
            // txtExtName
            // 
            this.txtExtName.Location = new System.Drawing.Point(95, 113);
            this.txtExtName.Name = "txtExtName";
            this.txtExtName.Size = new System.Drawing.Size(180, 21);
            this.txtExtName.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(114, 155);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 24);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(199, 155);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 24);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消";
            // 
            // CourseAddForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 195);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtExtName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lookUpSubject);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lookUpTeacher);
            this.Controls.Add(this.label1);
            this.Name = "CourseAddForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增课程";
            this.Load += new System.EventHandler(this.CourseAddForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpTeacher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExtName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LookUpEdit lookUpTeacher;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LookUpEdit lookUpSubject;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit txtShortName;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.TextEdit txtExtName;
        private Obnorix.Controls.Buttons.EButton btnSave;
        private Obnorix.Controls.Buttons.EButton btnCancel;
    }
}
