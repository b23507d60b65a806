namespace Obnorix
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.btnAccount = new Obnorix.Controls.Buttons.EButton();
            this.navBarMenu = new DevExpress.XtraNavBar.NavBarControl();
            this.navGroupCourse = new DevExpress.XtraNavBar.NavBarGroup();
            this.navItemCourseDetail = new DevExpress.XtraNavBar.NavBarItem();
            this.eTabControl = new Obnorix.Controls.TabControls.ETabControl();
            this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(83)))), ((int)(((byte)(111)))));
            this.pnlHeader.Controls.Add(this.lblCompanyName);
            this.pnlHeader.Controls.Add(this.btnAccount);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1280, 48);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Appearance.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblCompanyName.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCompanyName.Location = new System.Drawing.Point(16, 14);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(0, 19);
            this.lblCompanyName.TabIndex = 0;
            // 
            // btnAccount
            // 
            this.btnAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccount.Location = new System.Drawing.Point(1131, 10);
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new System.Drawing.Size(139, 28);
            this.btnAccount.TabIndex = 1;
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // navBarMenu
            // 
            this.navBarMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarMenu.Location = new System.Drawing.Point(0, 48);
            this.navBarMenu.Name = "navBarMenu";
            this.navBarMenu.Size = new System.Drawing.Size(180, 752);
            this.navBarMenu.TabIndex = 1;
            // 
            // navGroupCourse
            // 
            this.navGroupCourse.Caption = "课程管理";
            this.navGroupCourse.Expanded = true;
            // 
            // navItemCourseDetail
            // 
            this.navItemCourseDetail.Caption = "教师课程排课";
            this.navItemCourseDetail.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemCourseDetail_LinkClicked);
            // 
            // eTabControl
            // 
            this.eTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eTabControl.Location = new System.Drawing.Point(180, 48);
            this.eTabControl.Name = "eTabControl";
            this.eTabControl.Size = new System.Drawing.Size(1100, 752);
            this.eTabControl.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.eTabControl);
            this.Controls.Add(this.navBarMenu);
            this.Controls.Add(this.pnlHeader);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private DevExpress.XtraEditors.LabelControl lblCompanyName;
        private Obnorix.Controls.Buttons.EButton btnAccount;
        private DevExpress.XtraNavBar.NavBarControl navBarMenu;
        private DevExpress.XtraNavBar.NavBarGroup navGroupCourse;
        private DevExpress.XtraNavBar.NavBarItem navItemCourseDetail;
        private Obnorix.Controls.TabControls.ETabControl eTabControl;
        private System.Windows.Forms.ToolTip toolTipMain;
    }
}
