/*
 * Draws a WinForms tab control by hand: a coloured header strip, then each tab with a background
 * image when selected, its caption and, for the first four tabs, an icon. The constructor turns on
 * user painting, fixes each tab at 100×35 and pins the tabs to the top. OnPaint sizes the header
 * strip from the enlarged DisplayRectangle and calls DrawTab for each page. DrawTab gets the tab's
 * area from GetTabRect and picks the text colour and icon variant by whether that tab is selected.
 */
using Obnorix.Properties;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Obnorix.Controls.TabControls
{
    public class EAutoAttendTabControl : TabControl
    {
        /// <summary>
        /// One brush shared by the header strip fill and the per-tab polygon fill.
        /// </summary>
        private Brush tabHeaderbackColor = new SolidBrush(Color.FromArgb(124, 125, 173));
        private Color borderColor = System.Drawing.SystemColors.ControlDark;
        private int borderWidth = 1;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Recomputed on every DisplayRectangle read; the stored value is only the last result.
        /// </summary>
        private Rectangle displayRectangle;
        public EAutoAttendTabControl()
            : base()
        {
            // UserPaint with AllPaintingInWmPaint leaves all drawing to OnPaint; double buffering
            // stops flicker, and ResizeRedraw repaints the whole control on resize.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw
				| ControlStyles.UserPaint
				| ControlStyles.SupportsTransparentBackColor
				| ControlStyles.AllPaintingInWmPaint, true);
            this.UpdateStyles();
            // Fixed size mode makes ItemSize apply to every tab, so the fixed offsets in DrawTab
            // line up on each tab.
            SizeMode = TabSizeMode.Fixed;
            ItemSize = new Size(100, 35);
            Alignment = TabAlignment.Top;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        /// <summary>
        /// Hides the base property: reads always give Top, and writes of Left, Bottom or Right are
        /// turned into Top. Code that sets Alignment through a TabControl reference skips this
        /// property.
        /// </summary>
        public new TabAlignment Alignment
        {
            get
            {
                return TabAlignment.Top;
            }
            set
            {
                TabAlignment align = value;
                if (align == TabAlignment.Left || align == TabAlignment.Bottom
                    || align == TabAlignment.Right)
                {
                    align = TabAlignment.Top;
                }
                base.Alignment = align;
            }
        }
        /// <summary>
        /// Grows the page area past the base one: 4 px on the left and right, 3 px at the top and 4
        /// px at the bottom. For example, a base of (4, 39, 192, 57) becomes (0, 36, 200, 64).
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                displayRectangle = new Rectangle(base.DisplayRectangle.X - 4, base.DisplayRectangle.Y - 3
                   , base.DisplayRectangle.Width + 8, base.DisplayRectangle.Height + 7);
                return displayRectangle;
            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle displayRect = DisplayRectangle;
            Rectangle clientRect = this.ClientRectangle;
            // The header strip's height is the client height minus the page height. For a 300 px
            // client and a 257 px page, the strip is 43 px tall and spans the full width.
            Rectangle headerRect = new Rectangle(clientRect.X
                , clientRect.Y, clientRect.Width, clientRect.Height - displayRect.Height);
            g.FillRectangle(tabHeaderbackColor, headerRect);
            for (int i = 0; i < TabCount; ++i)
            {
                DrawTab(g, TabPages[i], i);
            }
        }
        internal void DrawTab(Graphics g, TabPage tabPage, int nIndex)
        {
            Rectangle rect = GetTabRect(nIndex);
            RectangleF tabTextArea = (RectangleF)GetTabRect(nIndex);
            // Selection state picks the background image, the text colour and which icon set is
            // drawn.
            bool bSelected = (SelectedIndex == nIndex);
            Point[] polygon = new Point[5];
            g.FillPolygon(tabHeaderbackColor, polygon);
            polygon[0] = new Point(rect.Left, rect.Top);
            polygon[1] = new Point(rect.Left, rect.Top);
            polygon[2] = new Point(rect.Left, rect.Top);
            polygon[3] = new Point(rect.Left, rect.Top);
            polygon[4] = new Point(rect.Left, rect.Top);
            Pen borderPen = new Pen(borderColor);
            borderPen.Width = borderWidth;
            g.DrawPolygon(borderPen, polygon);
            // Widens the tab by 2 px to the left and grows its height by 2 px from 1 px above. A
            // tab at (2, 2, 100, 35) gets (0, 1, 102, 37).
            Rectangle rect1 = new Rectangle(rect.X - 2, rect.Y - 1, rect.Width + 2, rect.Height + 2);
            if (bSelected)
            {
                Image image = Obnorix.Properties.Resources.autoattend_backimage;
                // Draws the whole source image stretched into rect1, so the selected background
                // covers the widened tab area.
                g.DrawImage(image, rect1, new Rectangle(0, 0, image.Width, image.Height), GraphicsUnit.Pixel);
            }
            // The caption starts 30 px in and 12 px down from the tab corner, leaving the left
            // part of the tab for the icon.
            tabTextArea.X += 30;
            tabTextArea.Y += 12;
            System.Drawing.Font drawFont = new System.Drawing.Font("宋体", 10, FontStyle.Bold);
            Brush brush = null;
            // Dark text on the selected tab's background image, light text on the header colour of
            // other tabs.
            if (bSelected)
            {
                brush = new SolidBrush(Color.FromArgb(97, 96, 109));
            }
            else
            {
                brush = new SolidBrush(Color.FromArgb(233, 233, 241));
            }
            g.DrawString(tabPage.Text, drawFont, brush, tabTextArea);
            // Only tabs 0–3 get an icon; later tabs show their caption alone.
            if (nIndex >= 0 && nIndex <= 3)
            {
                Rectangle rect2;
                Image image = null;
                if (!bSelected)
                {
                    // Each icon has its own offset in the tab; for example, tab 2 draws at (X+8,
                    // Y+9) at the image's own size. The selected branch uses the same offsets with
                    // other images.
                    switch (nIndex)
                    {
                        case 0:
                            image = Obnorix.Properties.Resources.autoattend1;
                            rect2 = new Rectangle(rect.X + 15, rect.Y + 10, image.Width, image.Height);
                            g.DrawImage(image, rect2);
                            break;
                        case 1:
                            image = Obnorix.Properties.Resources.autoattend2;
                            rect2 = new Rectangle(rect.X + 13, rect.Y + 9, image.Width, image.Height);
                            g.DrawImage(image, rect2);
                            break;
                        case 2:
                            image = Obnorix.Properties.Resources.autoattend3;
                            rect2 = new Rectangle(rect.X + 8, rect.Y + 9, image.Width, image.Height);
                            g.DrawImage(image, rect2);
                            break;
                        case 3:
                            image = Obnorix.Properties.Resources.autoattend4;
                            rect2 = new Rectangle(rect.X + 13, rect.Y + 8, image.Width, image.Height);
                            g.DrawImage(image, rect2);
                            break;
                    }
                }
                else
                {
                    switch (nIndex)
                    {
                        case 0:
                            image = Obnorix.Properties.Resources.atutoattend1_seelct;
                            rect2 = new Rectangle(rect.X + 15, rect.Y + 10, image.Width, image.Height);
                            g.DrawImage(image, rect2);
                            break;
                        case 1:
                            image = Obnorix.Properties.Resources.autoattend2_select;
                            rect2 = new Rectangle(rect.X + 13, rect.Y + 9, image.Width, image.Height);
                            g.DrawImage(image, rect2);
                            break;
                        case 2:
                            image = Obnorix.Properties.Resources.autoattend3_select;
                            rect2 = new Rectangle(rect.X + 8, rect.Y + 9, image.Width, image.Height);
                            g.DrawImage(image, rect2);
                            break;
                        case 3:
                            image = Obnorix.Properties.Resources.autoattend4_select;
                            rect2 = new Rectangle(rect.X + 13, rect.Y + 8, image.Width, image.Height);
                            g.DrawImage(image, rect2);
                            break;
                    }
                }
            }
        }
    }
}
