namespace Obnorix.Monitor
{
    partial class Monitor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblState = new System.Windows.Forms.Label();
            this.btnSetting = new Obnorix.Controls.Buttons.EButton();
            this.cbSchool = new DevExpress.XtraEditors.LookUpEdit();
            this.cbSynchroType = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSynchro = new Obnorix.Controls.Buttons.EButton();
            this.lblSynchro = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cbSchool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSynchroType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(12, 15);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(220, 20);
            this.lblState.TabIndex = 0;
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(250, 10);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(110, 28);
            this.btnSetting.TabIndex = 1;
            this.btnSetting.Text = "设置考勤机";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // cbSchool
            // 
            this.cbSchool.Location = new System.Drawing.Point(12, 52);
            this.cbSchool.Name = "cbSchool";
            this.cbSchool.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSchool.Properties.DisplayMember = "Display";
            this.cbSchool.Properties.ValueMember = "Value";
            this.cbSchool.Size = new System.Drawing.Size(110, 24);
            this.cbSchool.TabIndex = 2;
            // 
            // cbSynchroType
            // 
            this.cbSynchroType.Location = new System.Drawing.Point(130, 52);
            this.cbSynchroType.Name = "cbSynchroType";
            this.cbSynchroType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSynchroType.Properties.DisplayMember = "Display";
            this.cbSynchroType.Properties.ValueMember = "Value";
            this.cbSynchroType.Size = new System.Drawing.Size(110, 24);
            this.cbSynchroType.TabIndex = 3;
            // 
            // btnSynchro
            // 
            this.btnSynchro.Location = new System.Drawing.Point(250, 50);
            this.btnSynchro.Name = "btnSynchro";
            this.btnSynchro.Size = new System.Drawing.Size(110, 28);
            this.btnSynchro.TabIndex = 4;
            this.btnSynchro.Text = "同步";
            this.btnSynchro.Click += new System.EventHandler(this.btnSynchro_Click);
            // 
            // lblSynchro
            // 
            this.lblSynchro.Location = new System.Drawing.Point(12, 90);
            this.lblSynchro.Name = "lblSynchro";
            this.lblSynchro.Size = new System.Drawing.Size(348, 20);
            this.lblSynchro.TabIndex = 5;
            // 
            // Monitor
            // 
            this.ClientSize = new System.Drawing.Size(372, 120);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.cbSchool);
            this.Controls.Add(this.cbSynchroType);
            this.Controls.Add(this.btnSynchro);
            this.Controls.Add(this.lblSynchro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Monitor";
            ((System.ComponentModel.ISupportInitialize)(this.cbSchool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSynchroType.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblState;
        private Obnorix.Controls.Buttons.EButton btnSetting;
        private DevExpress.XtraEditors.LookUpEdit cbSchool;
        private DevExpress.XtraEditors.LookUpEdit cbSynchroType;
        private Obnorix.Controls.Buttons.EButton btnSynchro;
        private System.Windows.Forms.Label lblSynchro;
    }
}
