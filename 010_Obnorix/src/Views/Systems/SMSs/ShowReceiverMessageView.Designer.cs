namespace Obnorix.Views.Systems.SMSs
{
    partial class ShowReceiverMessageView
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
            this.gridMessage = new System.Windows.Forms.DataGridView();
            this.colSendAt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paginateToolbar = new Obnorix.Controls.Toolbars.PaginateToolbar();
            ((System.ComponentModel.ISupportInitialize)(this.gridMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // gridMessage
            // 
            this.gridMessage.AllowUserToAddRows = false;
            this.gridMessage.AllowUserToDeleteRows = false;
            this.gridMessage.AutoGenerateColumns = false;
            this.gridMessage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSendAt,
            this.colPhone,
            this.colContent,
            this.colSender});
            this.gridMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMessage.Name = "gridMessage";
            this.gridMessage.ReadOnly = true;
            this.gridMessage.RowHeadersVisible = false;
            this.gridMessage.TabIndex = 0;
            // 
            // colSendAt
            // 
            this.colSendAt.DataPropertyName = "SendAt";
            this.colSendAt.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            this.colSendAt.HeaderText = "发送时间";
            this.colSendAt.Name = "colSendAt";
            this.colSendAt.Width = 120;
            // 
            // colPhone
            // 
            this.colPhone.DataPropertyName = "Phone";
            this.colPhone.HeaderText = "号码";
            this.colPhone.Name = "colPhone";
            // 
            // colContent
            // 
            this.colContent.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colContent.DataPropertyName = "Content";
            this.colContent.HeaderText = "内容";
            this.colContent.Name = "colContent";
            // 
            // colSender
            // 
            this.colSender.DataPropertyName = "SenderName";
            this.colSender.HeaderText = "发送人";
            this.colSender.Name = "colSender";
            // 
            // paginateToolbar
            // 
            this.paginateToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.paginateToolbar.Name = "paginateToolbar";
            this.paginateToolbar.Size = new System.Drawing.Size(600, 30);
            this.paginateToolbar.TabIndex = 1;
            this.paginateToolbar.TurnedPageEventHandler += new Obnorix.Events.TurnedPageEvenHandler(this.paginateToolbar_TurnedPageEventHandler);
            // 
            // ShowReceiverMessageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridMessage);
            this.Controls.Add(this.paginateToolbar);
            this.Name = "ShowReceiverMessageView";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.gridMessage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView gridMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSendAt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSender;
        private Obnorix.Controls.Toolbars.PaginateToolbar paginateToolbar;
    }
}
