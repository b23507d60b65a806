using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Obnorix.FrontBase.Properties;
using Obnorix.Helpers;

namespace Obnorix.Controls.Forms
{
    /// <summary>
    /// 不规则外观窗体: a borderless form shown inside an EBaseSkinForm frame, which paints
    /// BackBitmap around it (FrmPadding wide), the caption and the close button.
    /// </summary>
    public class EBaseForm : Form
    {
        private EBaseSkinForm _skinForm;
        private bool _isCloseItself = false;

        public EBaseForm()
        {
            base.FormBorderStyle = FormBorderStyle.None;
        }

        [Category("melrovex"), Description("皮肤背景图")]
        public Image BackBitmap { get; set; } = Resources.frm_bg_style2;

        [Category("melrovex"), Description("间隙")]
        public Padding FrmPadding { get; set; } = new Padding(2, 34, 2, 2);

        [Category("melrovex"), DefaultValue(34), Description("标题栏高度")]
        public int CaptionHeight { get; set; } = 34;

        [Category("melrovex"), DefaultValue(true), Description("显示标题")]
        public bool ShowCaption { get; set; } = true;

        [Category("melrovex"), DefaultValue(true), Description("显示关闭按钮")]
        public bool ShowCloseButton { get; set; } = true;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                _skinForm = new EBaseSkinForm(this, this.Modal);
                _skinForm.Show();
                // Outside Win32 (Mono on X11) an owned window is not kept above its owner.
                this.BeginInvoke(new Action(this.BringToFront));
            }
        }

        /// <summary>
        /// Called when the frame becomes active; a form with an active style overrides it.
        /// </summary>
        public virtual void SkinActivateNotify(EventArgs e)
        {
        }

        /// <summary>
        /// Called when the frame becomes inactive.
        /// </summary>
        public virtual void SkinDeactivateNotify(EventArgs e)
        {
        }

        protected override void OnClosed(EventArgs e)
        {
            this.Owner = null;
            if (_skinForm != null && !_skinForm.IsDisposed && !_isCloseItself)
            {
                _skinForm.Owner = null;
                SkinFormHelper.CloseForm(_skinForm);
            }
            base.OnClosed(e);
        }

        /// <summary>
        /// 关闭窗口 (called by the frame when it closes)
        /// </summary>
        public void CloseItself()
        {
            _isCloseItself = true;
            this.Close();
        }
    }
}
