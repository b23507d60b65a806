using Obnorix.Controls.Buttons;

namespace Obnorix.Controls.Forms
{
    public partial class DropDownMenuForm
    {
        /// <summary>
        /// 切换账号
        /// </summary>
        public static readonly string BTN_NAME_SWITCH_ACCOUNT = "btnSwitchAccount";

        /// <summary>
        /// 设置密码
        /// </summary>
        public static readonly string BTN_NAME_SET_PASSWORD = "btnSetPassword";

        /// <summary>
        /// 关于
        /// </summary>
        public static readonly string BTN_NAME_ABOUT = "btnAbout";

        /// <summary>
        /// 帮助
        /// </summary>
        public static readonly string BTN_NAME_HELP = "btnHelp";

        /// <summary>
        /// 个人资料
        /// </summary>
        public static readonly string BTN_NAME_PERSONAL_FILE = "btnPersonalFile";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 控件申明
        private MenuButton btnSetPassword;

        private MenuButton btnSwitchAccount;
        private MenuButton btnAbout;
        private MenuButton btnHelp;
        private MenuButton btnPersonalFile;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DropDownMenuForm));
            this.btnPersonalFile = new Obnorix.Controls.Buttons.MenuButton();
            this.btnHelp = new Obnorix.Controls.Buttons.MenuButton();
            this.btnSwitchAccount = new Obnorix.Controls.Buttons.MenuButton();
            this.btnAbout = new Obnorix.Controls.Buttons.MenuButton();
            this.btnSetPassword = new Obnorix.Controls.Buttons.MenuButton();
            this.SuspendLayout();
            // 
            // btnPersonalFile
            // 
            this.btnPersonalFile.ActiveLinkColor = System.Drawing.Color.Black;
            this.btnPersonalFile.BackColor = System.Drawing.Color.Transparent;
            this.btnPersonalFile.BackDownImage = global::Obnorix.FrontBase.Properties.Resources.setting_file_hover;
            this.btnPersonalFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPersonalFile.BackOutImage = global::Obnorix.FrontBase.Properties.Resources.setting_file;
            this.btnPersonalFile.BackOverImage = global::Obnorix.FrontBase.Properties.Resources.setting_file_hover;
            this.btnPersonalFile.DownColor = System.Drawing.Color.White;
            this.btnPersonalFile.DownOpacity = 100;
            this.btnPersonalFile.Image = ((System.Drawing.Image)(Obnorix.FrontBase.Properties.Resources.setting_file));
            this.btnPersonalFile.IsCheck = false;
            this.btnPersonalFile.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.btnPersonalFile.LinkColor = System.Drawing.Color.Black;
            this.btnPersonalFile.Location = new System.Drawing.Point(0, 2);
            this.btnPersonalFile.Name = "btnPersonalFile";
            this.btnPersonalFile.OverColor = System.Drawing.Color.White;
            this.btnPersonalFile.OverOpacity = 100;
            this.btnPersonalFile.Size = new System.Drawing.Size(139, 70);
            this.btnPersonalFile.TabIndex = 14;
            this.btnPersonalFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPersonalFile.ToolTipText = null;
            this.btnPersonalFile.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.ActiveLinkColor = System.Drawing.Color.Black;
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.BackDownImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.BackDownImage")));
            this.btnHelp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHelp.BackOutImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.BackOutImage")));
            this.btnHelp.BackOverImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.BackOverImage")));
            this.btnHelp.DownColor = System.Drawing.Color.White;
            this.btnHelp.DownOpacity = 100;
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.IsCheck = false;
            this.btnHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.btnHelp.LinkColor = System.Drawing.Color.Black;
            this.btnHelp.Location = new System.Drawing.Point(0, 242);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.OverColor = System.Drawing.Color.White;
            this.btnHelp.OverOpacity = 100;
            this.btnHelp.Size = new System.Drawing.Size(139, 57);
            this.btnHelp.TabIndex = 13;
            this.btnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHelp.ToolTipText = null;
            this.btnHelp.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnSwitchAccount
            // 
            this.btnSwitchAccount.ActiveLinkColor = System.Drawing.Color.Black;
            this.btnSwitchAccount.BackColor = System.Drawing.Color.Transparent;
            this.btnSwitchAccount.BackDownImage = ((System.Drawing.Image)(resources.GetObject("btnSwitchAccount.BackDownImage")));
            this.btnSwitchAccount.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSwitchAccount.BackOutImage = ((System.Drawing.Image)(resources.GetObject("btnSwitchAccount.BackOutImage")));
            this.btnSwitchAccount.BackOverImage = ((System.Drawing.Image)(resources.GetObject("btnSwitchAccount.BackOverImage")));
            this.btnSwitchAccount.DownColor = System.Drawing.Color.White;
            this.btnSwitchAccount.DownOpacity = 100;
            this.btnSwitchAccount.Image = ((System.Drawing.Image)(resources.GetObject("btnSwitchAccount.Image")));
            this.btnSwitchAccount.IsCheck = false;
            this.btnSwitchAccount.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.btnSwitchAccount.LinkColor = System.Drawing.Color.Black;
            this.btnSwitchAccount.Location = new System.Drawing.Point(0, 129);
            this.btnSwitchAccount.Name = "btnSwitchAccount";
            this.btnSwitchAccount.OverColor = System.Drawing.Color.White;
            this.btnSwitchAccount.OverOpacity = 100;
            this.btnSwitchAccount.Size = new System.Drawing.Size(139, 57);
            this.btnSwitchAccount.TabIndex = 11;
            this.btnSwitchAccount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSwitchAccount.ToolTipText = null;
            this.btnSwitchAccount.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.ActiveLinkColor = System.Drawing.Color.Black;
            this.btnAbout.BackColor = System.Drawing.Color.Transparent;
            this.btnAbout.BackDownImage = ((System.Drawing.Image)(resources.GetObject("btnAbout.BackDownImage")));
            this.btnAbout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAbout.BackOutImage = ((System.Drawing.Image)(resources.GetObject("btnAbout.BackOutImage")));
            this.btnAbout.BackOverImage = ((System.Drawing.Image)(resources.GetObject("btnAbout.BackOverImage")));
            this.btnAbout.DownColor = System.Drawing.Color.White;
            this.btnAbout.DownOpacity = 100;
            this.btnAbout.Image = ((System.Drawing.Image)(resources.GetObject("btnAbout.Image")));
            this.btnAbout.IsCheck = false;
            this.btnAbout.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.btnAbout.LinkColor = System.Drawing.Color.Black;
            this.btnAbout.Location = new System.Drawing.Point(0, 186);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.OverColor = System.Drawing.Color.White;
            this.btnAbout.OverOpacity = 100;
            this.btnAbout.Size = new System.Drawing.Size(139, 57);
            this.btnAbout.TabIndex = 12;
            this.btnAbout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAbout.ToolTipText = null;
            this.btnAbout.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.ActiveLinkColor = System.Drawing.Color.Black;
            this.btnSetPassword.BackColor = System.Drawing.Color.Transparent;
            this.btnSetPassword.BackDownImage = ((System.Drawing.Image)(resources.GetObject("btnSetPassword.BackDownImage")));
            this.btnSetPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSetPassword.BackOutImage = ((System.Drawing.Image)(resources.GetObject("btnSetPassword.BackOutImage")));
            this.btnSetPassword.BackOverImage = ((System.Drawing.Image)(resources.GetObject("btnSetPassword.BackOverImage")));
            this.btnSetPassword.DownColor = System.Drawing.Color.White;
            this.btnSetPassword.DownOpacity = 100;
            this.btnSetPassword.Image = ((System.Drawing.Image)(resources.GetObject("btnSetPassword.Image")));
            this.btnSetPassword.IsCheck = false;
            this.btnSetPassword.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.btnSetPassword.LinkColor = System.Drawing.Color.Black;
            this.btnSetPassword.Location = new System.Drawing.Point(0, 72);
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.OverColor = System.Drawing.Color.White;
            this.btnSetPassword.OverOpacity = 100;
            this.btnSetPassword.Size = new System.Drawing.Size(139, 57);
            this.btnSetPassword.TabIndex = 10;
            this.btnSetPassword.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSetPassword.ToolTipText = null;
            this.btnSetPassword.Click += new System.EventHandler(this.menuButton_Click);
            // 
            // DropDownMenuForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(139, 301);
            this.Controls.Add(this.btnPersonalFile);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnSwitchAccount);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnSetPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DropDownMenuForm";
            this.Text = "DropDownMenuForm";
            this.TransparencyKey = System.Drawing.Color.Silver;
            this.MouseLeave += new System.EventHandler(this.DropDownMenuForm_MouseLeave);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
