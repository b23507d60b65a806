namespace Obnorix.Views.Systems.BaseSettings
{
    partial class SchoolSettingHomeView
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
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpSchool = new DevExpress.XtraEditors.LookUpEdit();
            this.tabControlSetting = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageLessontime = new DevExpress.XtraTab.XtraTabPage();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.dateQuery = new DevExpress.XtraEditors.DateEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.txtLessonTagName = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.dateTagStart = new DevExpress.XtraEditors.DateEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.dateTagEnd = new DevExpress.XtraEditors.DateEdit();
            this.gridLessontime = new System.Windows.Forms.DataGridView();
            this.colStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new Obnorix.Controls.Buttons.EButton();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpSchool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSetting)).BeginInit();
            this.tabControlSetting.SuspendLayout();
            this.TabPageLessontime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLessonTagName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTagStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTagEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLessontime)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "校区";
            // 
            // lookUpSchool
            // 
            this.lookUpSchool.Location = new System.Drawing.Point(60, 12);
            this.lookUpSchool.Name = "lookUpSchool";
            this.lookUpSchool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpSchool.Properties.DisplayMember = "Display";
            this.lookUpSchool.Properties.ValueMember = "Value";
            this.lookUpSchool.Size = new System.Drawing.Size(150, 21);
            this.lookUpSchool.TabIndex = 1;
            // 
            // tabControlSetting
            // 
            this.tabControlSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlSetting.Location = new System.Drawing.Point(10, 45);
            this.tabControlSetting.Name = "tabControlSetting";
            this.tabControlSetting.SelectedTabPage = this.TabPageLessontime;
            this.tabControlSetting.Size = new System.Drawing.Size(620, 420);
            this.tabControlSetting.TabIndex = 2;
            this.tabControlSetting.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageLessontime});
            // 
            // TabPageLessontime
            // 
            this.TabPageLessontime.Controls.Add(this.label2);
            this.TabPageLessontime.Controls.Add(this.dateQuery);
            this.TabPageLessontime.Controls.Add(this.label3);
            this.TabPageLessontime.Controls.Add(this.txtLessonTagName);
            this.TabPageLessontime.Controls.Add(this.label4);
            this.TabPageLessontime.Controls.Add(this.dateTagStart);
            this.TabPageLessontime.Controls.Add(this.label5);
            this.TabPageLessontime.Controls.Add(this.dateTagEnd);
            this.TabPageLessontime.Controls.Add(this.gridLessontime);
            this.TabPageLessontime.Controls.Add(this.btnSave);
            this.TabPageLessontime.Name = "TabPageLessontime";
            this.TabPageLessontime.Size = new System.Drawing.Size(612, 394);
            this.TabPageLessontime.Text = "课程表";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "查看日期";
            // 
            // dateQuery
            // 
            this.dateQuery.EditValue = null;
            this.dateQuery.Location = new System.Drawing.Point(85, 12);
            this.dateQuery.Name = "dateQuery";
            this.dateQuery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateQuery.Size = new System.Drawing.Size(120, 21);
            this.dateQuery.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "课程表名称";
            // 
            // txtLessonTagName
            // 
            this.txtLessonTagName.Location = new System.Drawing.Point(85, 47);
            this.txtLessonTagName.Name = "txtLessonTagName";
            this.txtLessonTagName.Size = new System.Drawing.Size(120, 21);
            this.txtLessonTagName.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(215, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.TabIndex = 4;
            this.label4.Text = "有效日期";
            // 
            // dateTagStart
            // 
            this.dateTagStart.EditValue = null;
            this.dateTagStart.Location = new System.Drawing.Point(280, 47);
            this.dateTagStart.Name = "dateTagStart";
            this.dateTagStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTagStart.Size = new System.Drawing.Size(110, 21);
            this.dateTagStart.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(395, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 20);
            this.label5.TabIndex = 6;
            this.label5.Text = "至";
            // 
            // dateTagEnd
            // 
            this.dateTagEnd.EditValue = null;
            this.dateTagEnd.Location = new System.Drawing.Point(420, 47);
            this.dateTagEnd.Name = "dateTagEnd";
            this.dateTagEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTagEnd.Size = new System.Drawing.Size(110, 21);
            this.dateTagEnd.TabIndex = 7;
            // 
            // gridLessontime
            // 
            this.gridLessontime.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colStartTime,
            this.colEndTime});
            this.gridLessontime.Location = new System.Drawing.Point(10, 85);
            this.gridLessontime.Name = "gridLessontime";
            this.gridLessontime.RowHeadersWidth = 60;
            this.gridLessontime.Size = new System.Drawing.Size(300, 250);
            this.gridLessontime.TabIndex = 8;
            // 
            // colStartTime
            // 
            this.colStartTime.DataPropertyName = "StartTime";
            this.colStartTime.HeaderText = "上课时间";
            this.colStartTime.Name = "colStartTime";
            // 
            // colEndTime
            // 
            this.colEndTime.DataPropertyName = "EndTime";
            this.colEndTime.HeaderText = "下课时间";
            this.colEndTime.Name = "colEndTime";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(234, 350);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 24);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // SchoolSettingHomeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlSetting);
            this.Controls.Add(this.lookUpSchool);
            this.Controls.Add(this.label1);
            this.Name = "SchoolSettingHomeView";
            this.Size = new System.Drawing.Size(640, 475);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpSchool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSetting)).EndInit();
            this.tabControlSetting.ResumeLayout(false);
            this.TabPageLessontime.ResumeLayout(false);
            this.TabPageLessontime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLessonTagName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTagStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTagEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLessontime)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LookUpEdit lookUpSchool;
        private DevExpress.XtraTab.XtraTabControl tabControlSetting;
        private DevExpress.XtraTab.XtraTabPage TabPageLessontime;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.DateEdit dateQuery;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.TextEdit txtLessonTagName;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.DateEdit dateTagStart;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.DateEdit dateTagEnd;
        private System.Windows.Forms.DataGridView gridLessontime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndTime;
        private Obnorix.Controls.Buttons.EButton btnSave;
    }
}
