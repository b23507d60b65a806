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
            this.tabControlSub = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageTeacherWeek = new DevExpress.XtraTab.XtraTabPage();
            this.gridWeek = new DevExpress.XtraGrid.GridControl();
            this.gridViewWeek = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop = new System.Windows.Forms.Panel();
            this.cmbTeacher = new DevExpress.XtraEditors.LookUpEdit();
            this.btnPrevWeek = new Obnorix.Controls.Buttons.EButton();
            this.lblWeek = new DevExpress.XtraEditors.LabelControl();
            this.btnNextWeek = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSub)).BeginInit();
            this.tabControlSub.SuspendLayout();
            this.tabPageTeacherWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWeek)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTeacher.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlSub
            // 
            this.tabControlSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSub.Name = "tabControlSub";
            this.tabControlSub.SelectedTabPage = this.tabPageTeacherWeek;
            this.tabControlSub.TabIndex = 0;
            this.tabControlSub.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageTeacherWeek});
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
            this.gridWeek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWeek.MainView = this.gridViewWeek;
            this.gridWeek.Name = "gridWeek";
            this.gridWeek.TabIndex = 1;
            this.gridWeek.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWeek});
            // 
            // gridViewWeek
            // 
            this.gridViewWeek.GridControl = this.gridWeek;
            this.gridViewWeek.Name = "gridViewWeek";
            this.gridViewWeek.OptionsBehavior.Editable = false;
            this.gridViewWeek.OptionsView.ShowGroupPanel = false;
            this.gridViewWeek.OptionsView.ShowIndicator = false;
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
            this.lblWeek.Location = new System.Drawing.Point(238, 11);
            this.lblWeek.Name = "lblWeek";
            this.lblWeek.Size = new System.Drawing.Size(144, 14);
            this.lblWeek.TabIndex = 2;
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
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSub)).EndInit();
            this.tabControlSub.ResumeLayout(false);
            this.tabPageTeacherWeek.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWeek)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTeacher.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControlSub;
        private DevExpress.XtraTab.XtraTabPage tabPageTeacherWeek;
        private DevExpress.XtraGrid.GridControl gridWeek;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWeek;
        private System.Windows.Forms.Panel panelTop;
        private DevExpress.XtraEditors.LookUpEdit cmbTeacher;
        private Obnorix.Controls.Buttons.EButton btnPrevWeek;
        private DevExpress.XtraEditors.LabelControl lblWeek;
        private Obnorix.Controls.Buttons.EButton btnNextWeek;
    }
}
