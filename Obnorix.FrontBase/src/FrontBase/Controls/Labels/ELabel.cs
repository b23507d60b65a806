/*
 * Standard WinForms label that runs its normal painting, then draws a red asterisk in a 10-by-10
 * box at the top-right corner when IsRequiredOrOptional is Required. The constructor's styles make
 * it owner-painted and double-buffered, and repaint it on resize.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;

namespace Obnorix.FrontBase.Controls.Labels
{
    /// <summary>
    /// 带必填项的标签
    /// </summary>
    public class ELabel : Label
    {
        /// <summary>
        /// 必填项
        /// </summary>
        private ERequiredOrOptional _isRequiredOrOptional;

        /// <summary>
        /// DefaultValue only guides the designer's serialization and reset; the field itself starts
        /// at the enum's zero value.
        /// </summary>
        [Description("可选/必填项"), DefaultValue(ERequiredOrOptional.Required)]
        [Category("melrovex")]
        public ERequiredOrOptional IsRequiredOrOptional
        {
            get { return _isRequiredOrOptional; }
            set
            {
                // The setter does not invalidate, so a change shows at the next repaint.
                _isRequiredOrOptional = value;
            }
        }
        
        public ELabel()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }


        /// <summary>
        /// DefaultValue(false) keeps the designer from serializing AutoSize when false; both
        /// accessors pass straight through to Label.
        /// </summary>
        [DefaultValue(false)]
        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.IsRequiredOrOptional == ERequiredOrOptional.Required)
            {
              
                StringFormat sf = new StringFormat();
                SolidBrush backGroundBrush = new SolidBrush(Color.Red);

                // The empty StringFormat keeps default alignment, so the asterisk starts at the
                // box's top-left, 10 pixels from the right edge, and is clipped to 10 by 10.
                e.Graphics.DrawString("*", this.Font, backGroundBrush, new Rectangle(this.Width - 10, 0, 10, 10), sf);
                backGroundBrush.Dispose();
            }
        }
    }
}
