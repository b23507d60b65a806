using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obnorix.Controls.TabControls
{
    /// <summary>
    /// 档案页签: a tab control whose tab headers are drawn with TabFont on myBackColor, framed with
    /// BorderColor, the selected one on white.
    /// </summary>
    public class EFileTabControl : TabControl
    {
        private Color _borderColor;
        private int _borderWidth;
        private Font _tabFont;
        private int _tabpageheadHeight;
        private Color _myBackColor;

        public EFileTabControl()
        {
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; }
        }

        public int BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; }
        }

        public Font TabFont
        {
            get { return _tabFont; }
            set { _tabFont = value; }
        }

        /// <summary>
        /// 页签头高度
        /// </summary>
        public int TabpageheadHeight
        {
            get { return _tabpageheadHeight; }
            set { _tabpageheadHeight = value; }
        }

        public Color myBackColor
        {
            get { return _myBackColor; }
            set { _myBackColor = value; }
        }

        /// <summary>
        /// Fits the pages to the new size even before the handle is there: Mono fits them only on
        /// a font change or once drawn, so a designer's Font (set before Size) leaves them at the
        /// default size, and their anchored children are then measured against that small page.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            foreach (TabPage page in this.TabPages)
            {
                page.Bounds = this.DisplayRectangle;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle tabRect = this.GetTabRect(e.Index);
            using (Brush backBrush = new SolidBrush(e.Index == this.SelectedIndex ? Color.White : _myBackColor))
            {
                e.Graphics.FillRectangle(backBrush, tabRect);
            }
            TextRenderer.DrawText(e.Graphics, this.TabPages[e.Index].Text, _tabFont ?? this.Font, tabRect, Color.Black);
            if (_borderWidth > 0)
            {
                using (Pen borderPen = new Pen(_borderColor, _borderWidth))
                {
                    e.Graphics.DrawRectangle(borderPen, tabRect);
                }
            }
        }
    }
}
