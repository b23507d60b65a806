namespace Obnorix.Views.Courses.Teachers
{
    partial class CourseTimeHomeView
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
            this.tabControlSub = new System.Windows.Forms.TabControl();
            this.tabPageTeacherWeek = new System.Windows.Forms.TabPage();
            this.gridWeek = new System.Windows.Forms.DataGridView();
            this.panelTop = new System.Windows.Forms.Panel();
            this.cmbTeacher = new System.Windows.Forms.ComboBox();
            this.btnPrevWeek = new System.Windows.Forms.Button();
            this.lblWeek = new System.Windows.Forms.Label();
            this.btnNextWeek = new System.Windows.Forms.Button();
            this.tabControlSub.SuspendLayout();
            this.tabPageTeacherWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWeek)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSub
            // 
            this.tabControlSub.Controls.Add(this.tabPageTeacherWeek);
            this.tabControlSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSub.Name = "tabControlSub";
            this.tabControlSub.TabIndex = 0;
            // 
            // tabPageTeacherWeek
            // 
            this.tabPageTeacherWeek.Controls.Add(this.gridWeek);
            this.tabPageTeacherWeek.Controls.Add(this.panelTop);
            this.tabPageTeacherWeek.Name = "tabPageTeacherWeek";
            this.tabPageTeacherWeek.TabIndex = 0;
            this.tabPageTeacherWeek.Text = "教师周课程表";
            // 
            // gridWeek
            // 
            this.gridWeek.AllowUserToAddRows = false;
            this.gridWeek.AllowUserToDeleteRows = false;
            this.gridWeek.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWeek.Name = "gridWeek";
            this.gridWeek.ReadOnly = true;
            this.gridWeek.RowHeadersVisible = false;
            this.gridWeek.TabIndex = 1;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.cmbTeacher);
            this.panelTop.Controls.Add(this.btnPrevWeek);
            this.panelTop.Controls.Add(this.lblWeek);
            this.panelTop.Controls.Add(this.btnNextWeek);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(700, 36);
            this.panelTop.TabIndex = 0;
            // 
            // cmbTeacher
            // 
            this.cmbTeacher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTeacher.Location = new System.Drawing.Point(8, 8);
            this.cmbTeacher.Name = "cmbTeacher";
            this.cmbTeacher.Size = new System.Drawing.Size(140, 20);
            this.cmbTeacher.TabIndex = 0;
            // 
            // btnPrevWeek
            // 
            this.btnPrevWeek.Location = new System.Drawing.Point(160, 6);
            this.btnPrevWeek.Name = "btnPrevWeek";
            this.btnPrevWeek.Size = new System.Drawing.Size(60, 24);
            this.btnPrevWeek.TabIndex = 1;
            this.btnPrevWeek.Text = "上一周";
            this.btnPrevWeek.Click += new System.EventHandler(this.btnPrevWeek_Click);
            // 
            // lblWeek
            // 
            this.lblWeek.Location = new System.Drawing.Point(225, 11);
            this.lblWeek.Name = "lblWeek";
            this.lblWeek.Size = new System.Drawing.Size(170, 20);
            this.lblWeek.TabIndex = 2;
            this.lblWeek.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnNextWeek
            // 
            this.btnNextWeek.Location = new System.Drawing.Point(400, 6);
            this.btnNextWeek.Name = "btnNextWeek";
            this.btnNextWeek.Size = new System.Drawing.Size(60, 24);
            this.btnNextWeek.TabIndex = 3;
            this.btnNextWeek.Text = "下一周";
            this.btnNextWeek.Click += new System.EventHandler(this.btnNextWeek_Click);
            // 
            // CourseTimeHomeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlSub);
            this.Name = "CourseTimeHomeView";
            this.Size = new System.Drawing.Size(700, 400);
            this.tabControlSub.ResumeLayout(false);
            this.tabPageTeacherWeek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWeek)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControlSub;
        private System.Windows.Forms.TabPage tabPageTeacherWeek;
        private System.Windows.Forms.DataGridView gridWeek;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.ComboBox cmbTeacher;
        private System.Windows.Forms.Button btnPrevWeek;
        private System.Windows.Forms.Label lblWeek;
        private System.Windows.Forms.Button btnNextWeek;
    }
}
