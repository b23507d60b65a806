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
            this.gridMessage = new DevExpress.XtraGrid.GridControl();
            this.gridViewMessage = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSendAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paginateToolbar = new Obnorix.Controls.Toolbars.PaginateToolbar();
            ((System.ComponentModel.ISupportInitialize)(this.gridMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // gridMessage
            // 
            this.gridMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMessage.MainView = this.gridViewMessage;
            this.gridMessage.Name = "gridMessage";
            this.gridMessage.TabIndex = 0;
            this.gridMessage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMessage});
            // 
            // gridViewMessage
            // 
            this.gridViewMessage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSendAt,
            this.colPhone,
            this.colContent,
            this.colSender});
            this.gridViewMessage.GridControl = this.gridMessage;
            this.gridViewMessage.Name = "gridViewMessage";
            this.gridViewMessage.OptionsBehavior.Editable = false;
            this.gridViewMessage.OptionsView.ShowGroupPanel = false;
            this.gridViewMessage.OptionsView.ShowIndicator = false;
            // 
            // colSendAt
            // 
            this.colSendAt.Caption = "发送时间";
            this.colSendAt.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colSendAt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSendAt.FieldName = "SendAt";
            this.colSendAt.Name = "colSendAt";
            this.colSendAt.Visible = true;
            this.colSendAt.VisibleIndex = 0;
            this.colSendAt.Width = 120;
            // 
            // colPhone
            // 
            this.colPhone.Caption = "号码";
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 1;
            this.colPhone.Width = 100;
            // 
            // colContent
            // 
            this.colContent.Caption = "内容";
            this.colContent.FieldName = "Content";
            this.colContent.Name = "colContent";
            this.colContent.Visible = true;
            this.colContent.VisibleIndex = 2;
            this.colContent.Width = 280;
            // 
            // colSender
            // 
            this.colSender.Caption = "发送人";
            this.colSender.FieldName = "SenderName";
            this.colSender.Name = "colSender";
            this.colSender.Visible = true;
            this.colSender.VisibleIndex = 3;
            this.colSender.Width = 100;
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
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMessage)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridMessage;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colSendAt;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraGrid.Columns.GridColumn colSender;
        private Obnorix.Controls.Toolbars.PaginateToolbar paginateToolbar;
    }
}
