namespace Obnorix.Monitor
{
    partial class MonitorSettingForm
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
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageStep1 = new DevExpress.XtraTab.XtraTabPage();
            this.panelStep03 = new System.Windows.Forms.Panel();
            this.panelStep04 = new System.Windows.Forms.Panel();
            this.panelStep02 = new System.Windows.Forms.Panel();
            this.panelStep01 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPageStep2 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageStep3 = new DevExpress.XtraTab.XtraTabPage();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lblConfirmIp04 = new System.Windows.Forms.Label();
            this.lblConfirmIp03 = new System.Windows.Forms.Label();
            this.lblConfirmIp02 = new System.Windows.Forms.Label();
            this.lblConfirmIp01 = new System.Windows.Forms.Label();
            this.lblIp04 = new System.Windows.Forms.Label();
            this.lblIp03 = new System.Windows.Forms.Label();
            this.lblIp02 = new System.Windows.Forms.Label();
            this.lblIp01 = new System.Windows.Forms.Label();
            this.tabPageStep4 = new DevExpress.XtraTab.XtraTabPage();
            this.txtPort = new DevExpress.XtraEditors.LabelControl();
            this.lblConnectTip = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnConnectionTest = new Obnorix.Controls.Buttons.EButton();
            this.txtIPAddress = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.btnAttendNext = new Obnorix.Controls.Buttons.EButton();
            this.btnAttendPrev = new Obnorix.Controls.Buttons.EButton();
            this.panel10 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabPageStep1.SuspendLayout();
            this.tabPageStep2.SuspendLayout();
            this.tabPageStep3.SuspendLayout();
            this.panel15.SuspendLayout();
            this.tabPageStep4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControlMain.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tabControlMain.Location = new System.Drawing.Point(51, 41);
            this.tabControlMain.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.tabControlMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabPage = this.tabPageStep1;
            this.tabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabControlMain.Size = new System.Drawing.Size(838, 484);
            this.tabControlMain.TabIndex = 317;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageStep1,
            this.tabPageStep2,
            this.tabPageStep3,
            this.tabPageStep4});
            this.tabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlMain_SelectedPageChanged);
            // 
            // tabPageStep1
            // 
            this.tabPageStep1.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPageStep1.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageStep1.Controls.Add(this.panel1);
            this.tabPageStep1.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageStep1.Name = "tabPageStep1";
            this.tabPageStep1.Size = new System.Drawing.Size(838, 484);
            this.tabPageStep1.Text = "xtraTabPage1";
            // 
            // panelStep03
            // 
            this.panelStep03.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panelStep03.BackgroundImage = global::Obnorix.Monitor.Properties.Resources.attend_steop_point;
            this.panelStep03.Location = new System.Drawing.Point(471, 549);
            this.panelStep03.Name = "panelStep03";
            this.panelStep03.Size = new System.Drawing.Size(13, 13);
            this.panelStep03.TabIndex = 320;
            this.panelStep03.Tag = "2";
            this.panelStep03.Click += new System.EventHandler(this.panelStep01_Click);
            // 
            // panelStep04
            // 
            this.panelStep04.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panelStep04.BackgroundImage = global::Obnorix.Monitor.Properties.Resources.attend_steop_point;
            this.panelStep04.Location = new System.Drawing.Point(490, 549);
            this.panelStep04.Name = "panelStep04";
            this.panelStep04.Size = new System.Drawing.Size(13, 13);
            this.panelStep04.TabIndex = 321;
            this.panelStep04.Tag = "3";
            this.panelStep04.Click += new System.EventHandler(this.panelStep01_Click);
            // 
            // panelStep02
            // 
            this.panelStep02.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panelStep02.BackgroundImage = global::Obnorix.Monitor.Properties.Resources.attend_steop_point;
            this.panelStep02.Location = new System.Drawing.Point(452, 549);
            this.panelStep02.Name = "panelStep02";
            this.panelStep02.Size = new System.Drawing.Size(13, 13);
            this.panelStep02.TabIndex = 319;
            this.panelStep02.Tag = "1";
            this.panelStep02.Click += new System.EventHandler(this.panelStep01_Click);
            // 
            // panelStep01
            // 
            this.panelStep01.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panelStep01.BackgroundImage = global::Obnorix.Monitor.Properties.Resources.attend_step_point_focus;
            this.panelStep01.Location = new System.Drawing.Point(433, 549);
            this.panelStep01.Name = "panelStep01";
            this.panelStep01.Size = new System.Drawing.Size(13, 13);
            this.panelStep01.TabIndex = 318;
            this.panelStep01.Tag = "0";
            this.panelStep01.Click += new System.EventHandler(this.panelStep01_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::Obnorix.Monitor.Properties.Resources.attend_step01;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(838, 484);
            this.panel1.TabIndex = 0;
            // 
            // tabPageStep2
            // 
            this.tabPageStep2.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPageStep2.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageStep2.Controls.Add(this.panel10);
            this.tabPageStep2.Margin = new System.Windows.Forms.Padding(2);
            this.tabPageStep2.Name = "tabPageStep2";
            this.tabPageStep2.Size = new System.Drawing.Size(838, 484);
            this.tabPageStep2.Text = "xtraTabPage2";
            // 
            // tabPageStep3
            // 
            this.tabPageStep3.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPageStep3.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageStep3.Controls.Add(this.panel15);
            this.tabPageStep3.Name = "tabPageStep3";
            this.tabPageStep3.Size = new System.Drawing.Size(838, 484);
            this.tabPageStep3.Text = "xtraTabPage1";
            // 
            // panel15
            // 
            this.panel15.BackgroundImage = global::Obnorix.Monitor.Properties.Resources.attend_step03;
            this.panel15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel15.Controls.Add(this.lblConfirmIp04);
            this.panel15.Controls.Add(this.lblConfirmIp03);
            this.panel15.Controls.Add(this.lblConfirmIp02);
            this.panel15.Controls.Add(this.lblConfirmIp01);
            this.panel15.Controls.Add(this.lblIp04);
            this.panel15.Controls.Add(this.lblIp03);
            this.panel15.Controls.Add(this.lblIp02);
            this.panel15.Controls.Add(this.lblIp01);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(838, 484);
            this.panel15.TabIndex = 327;
            // 
            // lblConfirmIp04
            // 
            this.lblConfirmIp04.BackColor = System.Drawing.Color.SeaGreen;
            this.lblConfirmIp04.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConfirmIp04.ForeColor = System.Drawing.Color.White;
            this.lblConfirmIp04.Location = new System.Drawing.Point(633, 233);
            this.lblConfirmIp04.Name = "lblConfirmIp04";
            this.lblConfirmIp04.Size = new System.Drawing.Size(26, 15);
            this.lblConfirmIp04.TabIndex = 7;
            this.lblConfirmIp04.Text = "201";
            this.lblConfirmIp04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblConfirmIp03
            // 
            this.lblConfirmIp03.BackColor = System.Drawing.Color.SeaGreen;
            this.lblConfirmIp03.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConfirmIp03.ForeColor = System.Drawing.Color.White;
            this.lblConfirmIp03.Location = new System.Drawing.Point(606, 233);
            this.lblConfirmIp03.Name = "lblConfirmIp03";
            this.lblConfirmIp03.Size = new System.Drawing.Size(26, 15);
            this.lblConfirmIp03.TabIndex = 6;
            this.lblConfirmIp03.Text = "1";
            this.lblConfirmIp03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblConfirmIp02
            // 
            this.lblConfirmIp02.BackColor = System.Drawing.Color.SeaGreen;
            this.lblConfirmIp02.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConfirmIp02.ForeColor = System.Drawing.Color.White;
            this.lblConfirmIp02.Location = new System.Drawing.Point(579, 233);
            this.lblConfirmIp02.Name = "lblConfirmIp02";
            this.lblConfirmIp02.Size = new System.Drawing.Size(26, 15);
            this.lblConfirmIp02.TabIndex = 5;
            this.lblConfirmIp02.Text = "168";
            this.lblConfirmIp02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblConfirmIp01
            // 
            this.lblConfirmIp01.BackColor = System.Drawing.Color.SeaGreen;
            this.lblConfirmIp01.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblConfirmIp01.ForeColor = System.Drawing.Color.White;
            this.lblConfirmIp01.Location = new System.Drawing.Point(552, 233);
            this.lblConfirmIp01.Name = "lblConfirmIp01";
            this.lblConfirmIp01.Size = new System.Drawing.Size(26, 15);
            this.lblConfirmIp01.TabIndex = 4;
            this.lblConfirmIp01.Text = "192";
            this.lblConfirmIp01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIp04
            // 
            this.lblIp04.BackColor = System.Drawing.Color.SeaGreen;
            this.lblIp04.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIp04.ForeColor = System.Drawing.Color.White;
            this.lblIp04.Location = new System.Drawing.Point(304, 227);
            this.lblIp04.Name = "lblIp04";
            this.lblIp04.Size = new System.Drawing.Size(29, 17);
            this.lblIp04.TabIndex = 3;
            this.lblIp04.Text = "201";
            this.lblIp04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIp03
            // 
            this.lblIp03.BackColor = System.Drawing.Color.SeaGreen;
            this.lblIp03.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIp03.ForeColor = System.Drawing.Color.White;
            this.lblIp03.Location = new System.Drawing.Point(270, 227);
            this.lblIp03.Name = "lblIp03";
            this.lblIp03.Size = new System.Drawing.Size(29, 17);
            this.lblIp03.TabIndex = 2;
            this.lblIp03.Text = "1";
            this.lblIp03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIp02
            // 
            this.lblIp02.BackColor = System.Drawing.Color.SeaGreen;
            this.lblIp02.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIp02.ForeColor = System.Drawing.Color.White;
            this.lblIp02.Location = new System.Drawing.Point(237, 227);
            this.lblIp02.Name = "lblIp02";
            this.lblIp02.Size = new System.Drawing.Size(29, 17);
            this.lblIp02.TabIndex = 1;
            this.lblIp02.Text = "168";
            this.lblIp02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIp01
            // 
            this.lblIp01.BackColor = System.Drawing.Color.SeaGreen;
            this.lblIp01.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblIp01.ForeColor = System.Drawing.Color.White;
            this.lblIp01.Location = new System.Drawing.Point(203, 227);
            this.lblIp01.Name = "lblIp01";
            this.lblIp01.Size = new System.Drawing.Size(29, 17);
            this.lblIp01.TabIndex = 0;
            this.lblIp01.Text = "192";
            this.lblIp01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageStep4
            // 
            this.tabPageStep4.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.tabPageStep4.Appearance.PageClient.Options.UseBackColor = true;
            this.tabPageStep4.Controls.Add(this.txtPort);
            this.tabPageStep4.Controls.Add(this.lblConnectTip);
            this.tabPageStep4.Controls.Add(this.label1);
            this.tabPageStep4.Controls.Add(this.btnConnectionTest);
            this.tabPageStep4.Controls.Add(this.txtIPAddress);
            this.tabPageStep4.Controls.Add(this.label4);
            this.tabPageStep4.Controls.Add(this.label5);
            this.tabPageStep4.Controls.Add(this.panel20);
            this.tabPageStep4.Name = "tabPageStep4";
            this.tabPageStep4.Size = new System.Drawing.Size(838, 484);
            this.tabPageStep4.Text = "xtraTabPage2";
            // 
            // txtPort
            // 
            this.txtPort.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.txtPort.Location = new System.Drawing.Point(356, 229);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(28, 14);
            this.txtPort.TabIndex = 339;
            this.txtPort.Text = "4370";
            // 
            // lblConnectTip
            // 
            this.lblConnectTip.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblConnectTip.BackColor = System.Drawing.Color.White;
            this.lblConnectTip.Font = new System.Drawing.Font("宋体", 10F);
            this.lblConnectTip.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblConnectTip.Location = new System.Drawing.Point(256, 262);
            this.lblConnectTip.Name = "lblConnectTip";
            this.lblConnectTip.Size = new System.Drawing.Size(330, 19);
            this.lblConnectTip.TabIndex = 338;
            this.lblConnectTip.Text = "考勤机连接中，可能需要１～２分钟，请稍候...";
            this.lblConnectTip.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label1.Location = new System.Drawing.Point(174, 151);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(492, 19);
            this.label1.TabIndex = 67;
            this.label1.Text = "启明系统将连接到以下IP的考勤机，连接后即可进行刷卡考勤及登记考勤卡号";
            // 
            // btnConnectionTest
            // 
            this.btnConnectionTest.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnConnectionTest.Location = new System.Drawing.Point(338, 304);
            this.btnConnectionTest.Name = "btnConnectionTest";
            this.btnConnectionTest.Size = new System.Drawing.Size(149, 24);
            this.btnConnectionTest.TabIndex = 65;
            this.btnConnectionTest.Text = "连接到该考勤机";
            this.btnConnectionTest.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtIPAddress.EditValue = "192.168.1.201";
            this.txtIPAddress.Location = new System.Drawing.Point(355, 187);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Properties.Mask.EditMask = "((2[0-4]\\d|25[0-5]|[01]?\\d\\d?)\\.){3}(2[0-4]\\d|25[0-5]|[01]?\\d\\d?)";
            this.txtIPAddress.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIPAddress.Size = new System.Drawing.Size(192, 20);
            this.txtIPAddress.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(270, 191);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 13;
            this.label4.Text = "考勤机IP：";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 10F);
            this.label5.Location = new System.Drawing.Point(270, 230);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "端    口：";
            // 
            // panel20
            // 
            this.panel20.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel20.BackgroundImage = global::Obnorix.Monitor.Properties.Resources.attend_step04;
            this.panel20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel20.Location = new System.Drawing.Point(251, 95);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(310, 42);
            this.panel20.TabIndex = 336;
            // 
            // btnAttendNext
            // 
            this.btnAttendNext.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAttendNext.BackImage = global::Obnorix.Monitor.Properties.Resources.btn_attend_next;
            this.btnAttendNext.IsBackImageStreach = false;
            this.btnAttendNext.Location = new System.Drawing.Point(892, 239);
            this.btnAttendNext.Name = "btnAttendNext";
            this.btnAttendNext.Size = new System.Drawing.Size(43, 68);
            this.btnAttendNext.TabIndex = 318;
            this.btnAttendNext.Click += new System.EventHandler(this.btnAttendNext_Click);
            // 
            // btnAttendPrev
            // 
            this.btnAttendPrev.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAttendPrev.BackImage = global::Obnorix.Monitor.Properties.Resources.btn_attend_prev;
            this.btnAttendPrev.Enabled = false;
            this.btnAttendPrev.IsBackImageStreach = false;
            this.btnAttendPrev.Location = new System.Drawing.Point(1, 239);
            this.btnAttendPrev.Name = "btnAttendPrev";
            this.btnAttendPrev.Size = new System.Drawing.Size(43, 68);
            this.btnAttendPrev.TabIndex = 319;
            this.btnAttendPrev.Click += new System.EventHandler(this.btnAttendPrev_Click);
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = global::Obnorix.Monitor.Properties.Resources.attend_step02;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(838, 484);
            this.panel10.TabIndex = 322;
            // 
            // MonitorSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(936, 590);
            this.Controls.Add(this.panelStep03);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.panelStep04);
            this.Controls.Add(this.btnAttendNext);
            this.Controls.Add(this.panelStep02);
            this.Controls.Add(this.btnAttendPrev);
            this.Controls.Add(this.panelStep01);
            this.Name = "MonitorSettingForm";
            this.ShowCloseButton = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "考勤机设置";
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageStep1.ResumeLayout(false);
            this.tabPageStep2.ResumeLayout(false);
            this.tabPageStep3.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.tabPageStep4.ResumeLayout(false);
            this.tabPageStep4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage tabPageStep1;
        private System.Windows.Forms.Panel panelStep03;
        private System.Windows.Forms.Panel panelStep04;
        private System.Windows.Forms.Panel panelStep02;
        private System.Windows.Forms.Panel panelStep01;
        private DevExpress.XtraTab.XtraTabPage tabPageStep2;
        private DevExpress.XtraTab.XtraTabPage tabPageStep3;
        private System.Windows.Forms.Panel panel15;
        private DevExpress.XtraTab.XtraTabPage tabPageStep4;
        private System.Windows.Forms.Label lblConnectTip;
        private System.Windows.Forms.Label label1;
        private Obnorix.Controls.Buttons.EButton btnConnectionTest;
        private DevExpress.XtraEditors.TextEdit txtIPAddress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel20;
        private Obnorix.Controls.Buttons.EButton btnAttendNext;
        private Obnorix.Controls.Buttons.EButton btnAttendPrev;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl txtPort;
        private System.Windows.Forms.Label lblConfirmIp04;
        private System.Windows.Forms.Label lblConfirmIp03;
        private System.Windows.Forms.Label lblConfirmIp02;
        private System.Windows.Forms.Label lblConfirmIp01;
        private System.Windows.Forms.Label lblIp04;
        private System.Windows.Forms.Label lblIp03;
        private System.Windows.Forms.Label lblIp02;
        private System.Windows.Forms.Label lblIp01;
        private System.Windows.Forms.Panel panel10;
    }
}
