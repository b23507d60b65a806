namespace Obnorix.Login.Controls.TextBoxs
{
    partial class ObnorixTextBox
    {
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraEditors.ButtonEdit BasebuttonEdit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.BasebuttonEdit = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BasebuttonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BasebuttonEdit
            // 
            this.BasebuttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BasebuttonEdit.EditValue = "";
            this.BasebuttonEdit.Location = new System.Drawing.Point(5, 5);
            this.BasebuttonEdit.Name = "BasebuttonEdit";
            this.BasebuttonEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BasebuttonEdit.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(100, 100, 100);
            this.BasebuttonEdit.Properties.Appearance.Options.UseFont = true;
            this.BasebuttonEdit.Properties.Appearance.Options.UseForeColor = true;
            this.BasebuttonEdit.Properties.AutoHeight = false;
            this.BasebuttonEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BasebuttonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 30, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Obnorix.Login.Properties.Resources.user_input, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 3, false, true, true, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.BasebuttonEdit.Properties.MaxLength = 20;
            this.BasebuttonEdit.Size = new System.Drawing.Size(203, 142);
            this.BasebuttonEdit.TabIndex = 0;
            this.BasebuttonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BasebuttonEdit_ButtonClick);
            this.BasebuttonEdit.Enter += new System.EventHandler(this.BasebuttonEdit_Enter);
            this.BasebuttonEdit.Leave += new System.EventHandler(this.BasebuttonEdit_Leave);
            // 
            // ObnorixTextBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Red;
            this.BackgroundImage = global::Obnorix.Login.Properties.Resources.account;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.BasebuttonEdit);
            this.DoubleBuffered = true;
            this.Name = "ObnorixTextBox";
            this.Size = new System.Drawing.Size(211, 150);
            this.FontChanged += new System.EventHandler(this.ObnorixTextBox_FontChanged);
            this.SizeChanged += new System.EventHandler(this.ObnorixTextBox_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.BasebuttonEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
