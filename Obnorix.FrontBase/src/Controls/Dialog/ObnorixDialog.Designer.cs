namespace Obnorix.Controls.Dialog
{
    partial class ObnorixDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObnorixDialog));
            this.pnlBtnToolbar = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlBtnToolbar
            // 
            this.pnlBtnToolbar.BackColor = System.Drawing.Color.FromArgb(244, 246, 253);
            this.pnlBtnToolbar.Location = new System.Drawing.Point(166, 183);
            this.pnlBtnToolbar.Name = "pnlBtnToolbar";
            this.pnlBtnToolbar.Size = new System.Drawing.Size(46, 30);
            this.pnlBtnToolbar.TabIndex = 5;
            // 
            // ObnorixDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackBitmap = FrontBase.Properties.Resources.bg_simple_form;
            this.ClientSize = new System.Drawing.Size(454, 230);
            this.Controls.Add(this.pnlBtnToolbar);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.FrmCaption = new FrontBase.Controls.Forms.FrmCaption() { CaptionFont = new System.Drawing.Font("黑体", 11F), Padding = new System.Windows.Forms.Padding(10, 15, 5, 5), ShowCaption = true, ShowCaptionIcon = false };
            this.FrmPadding = new System.Windows.Forms.Padding(10, 42, 10, 10);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ObnorixDialog";
            this.Text = FrontBase.Langs.zh_CN.BaseOperationLang.MESSAGE_TIP;
            this.ResumeLayout(false);

        }

        #endregion
    }
}
