/*
 * Provides a DevExpress date editor that shows and edits dates as year and month only. The
 * parameterless constructor sets the display format, the edit format and the input mask to the
 * standard "y" pattern and turns on Vista display mode. When DevExpress builds the popup,
 * CreatePopupForm reads that mode to choose between a custom Vista popup form and the stock popup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Popup;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Menu;

namespace Obnorix.FrontBase.Controls.DateEdits
{
    public class YMDateEdit : DevExpress.XtraEditors.DateEdit
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        public YMDateEdit()
        {
            InitializeComponent();
            this.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            // "y" is the .NET year-month pattern, so its exact text depends on the current
            // culture.
            this.Properties.DisplayFormat.FormatString = "y";
            this.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.Properties.EditFormat.FormatString = "y";
            this.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.Properties.Mask.EditMask = "y";
            // The mask also acts as the display format, so the text looks the same whether or not
            // the editor has focus.
            this.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.Properties.ShowToday = false;
        }

        public YMDateEdit(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }


        protected override PopupBaseForm CreatePopupForm()
        {
            // The parameterless constructor sets this mode to True, so that path gives the custom
            // form unless the property is changed afterwards.
            if (this.Properties.VistaDisplayMode == DevExpress.Utils.DefaultBoolean.True)
            {
                return new CustomVistaPopupDateEditForm(this);
            }
            return new DevExpress.XtraEditors.Popup.PopupDateEditForm(this);
        }

    }
}
