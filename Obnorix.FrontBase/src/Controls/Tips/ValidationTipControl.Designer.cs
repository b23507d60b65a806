namespace Obnorix.Controls.Tips
{
    partial class ValidationTipControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblErrorTxt = new System.Windows.Forms.Label();
            this.picIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // lblErrorTxt
            // 
            this.lblErrorTxt.AutoSize = true;
            this.lblErrorTxt.Location = new System.Drawing.Point(19, 2);
            this.lblErrorTxt.Name = "lblErrorTxt";
            this.lblErrorTxt.Size = new System.Drawing.Size(53, 12);
            this.lblErrorTxt.TabIndex = 0;
            this.lblErrorTxt.Text = "输入无效";
            // 
            // picIcon
            // 
            this.picIcon.ErrorImage = global::Obnorix.FrontBase.Properties.Resources.error_thumb;
            this.picIcon.Image = global::Obnorix.FrontBase.Properties.Resources.error_thumb;
            this.picIcon.Location = new System.Drawing.Point(0, 0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(16, 16);
            this.picIcon.TabIndex = 1;
            this.picIcon.TabStop = false;
            // 
            // ValidationTipControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.lblErrorTxt);
            this.Name = "ValidationTipControl";
            this.Size = new System.Drawing.Size(77, 18);
            ((System.ComponentModel.ISupportInitialize)(this.picIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblErrorTxt;
        private System.Windows.Forms.PictureBox picIcon;
    }
}
