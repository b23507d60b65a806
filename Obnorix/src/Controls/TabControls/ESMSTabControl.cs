/*
 * A TabControl that paints its own left-hand tab strip. The constructor turns on user painting,
 * fixes the tab size and forces left alignment, and the Alignment property keeps the tabs there
 * afterwards. OnPaint derives the strip width from DisplayRectangle, fills and outlines the strip,
 * then calls DrawTab for each tab page in index order. DrawTab shades the selected tab, writes its
 * text and adds an icon to the first five tabs.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Obnorix.Controls.TabControls
{
    public partial class ESMSTabControl : TabControl
    {
        #region 成员变量

        //边框颜色
        private Pen borderPen = new Pen(Color.FromArgb(188, 191, 200));

        //标签头背景颜色
        private Brush tabHeaderbackColor = new SolidBrush(Color.FromArgb(227, 230, 239));
        /// <summary>
        /// Fills the part of the client area from the page area's X across the full height, painted
        /// in OnPaint after the strip.
        /// </summary>
        private Brush tabHeaderline = new SolidBrush(Color.FromArgb(57, 65, 101));

        /// <summary>
        /// Colour and width of the pen that DrawTab creates for each tab outline.
        /// </summary>
        private Color borderColor = SystemColors.ControlDark;
        private int borderWidth = 1;

        #endregion

        #region 构造方法

        public ESMSTabControl()
        {
            // With UserPaint and AllPaintingInWmPaint, all drawing goes through OnPaint;
            // OptimizedDoubleBuffer prevents flicker and ResizeRedraw repaints the whole control
            // on every resize.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            // Fixed sizing gives every tab the same GetTabRect size, which DrawTab's fixed text
            // and icon offsets rely on.
            this.SizeMode = TabSizeMode.Fixed;
            this.ItemSize = new Size(40, 180);
            this.Alignment = TabAlignment.Left;
        }

        #endregion

        #region 属性

        /// <summary>
        /// Hides the base property. The getter always reports Left, and the setter turns Top,
        /// Bottom or Right into Left before passing the value to the base.
        /// </summary>
        public new TabAlignment Alignment
        {
            get
            {
                return TabAlignment.Left;
            }
            set
            {
                TabAlignment aligment = value;

                if (aligment == TabAlignment.Top || aligment == TabAlignment.Bottom
                    || aligment == TabAlignment.Right)
                {
                    aligment = System.Windows.Forms.TabAlignment.Left;
                }

                base.Alignment = aligment;
            }
        }

        private Rectangle displayRectangle;
        /// <summary>
        /// Moves the base page area down 2 pixels and makes it 4 wider and 2 taller. OnPaint reads
        /// it to size the header strip, and the result is also stored in displayRectangle.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                displayRectangle = new Rectangle(
                    base.DisplayRectangle.X,
                    base.DisplayRectangle.Y + 2,
                    base.DisplayRectangle.Width + 4,
                    base.DisplayRectangle.Height + 2);

                return displayRectangle;
            }
        }
        #endregion

        #region 事件

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle tabPageRect = this.DisplayRectangle;
            Rectangle clientRect = this.ClientRectangle;
            // The header strip is the client width minus the page width, at full height; for
            // example, a client 467 wide and a page 280 wide give a strip 187 wide.
            Rectangle pr = new Rectangle(clientRect.X, clientRect.Y, clientRect.Width - tabPageRect.Width, clientRect.Height);
            g.FillRectangle(tabHeaderbackColor, pr);

            Rectangle ptabrectline = new Rectangle(clientRect.X + tabPageRect.X, clientRect.Y, tabPageRect.Width, clientRect.Height);
            g.FillRectangle(tabHeaderline, ptabrectline);

            // The bottom and right edges are drawn 2 pixels in from pr.Bottom and pr.Right,
            // because those values lie just past the rectangle's last pixel.
            Pen borderBox = new Pen(Color.FromArgb(188, 191, 200));

            //上
            g.DrawLine(borderBox, pr.X, pr.Y, pr.Right, pr.Y);
            //左
            g.DrawLine(borderBox, pr.X, pr.Y, pr.Left, pr.Bottom);
            //下
            g.DrawLine(borderBox, pr.X, pr.Bottom - 2, pr.Right, pr.Bottom - 2);

            //右
            g.DrawLine(borderBox, pr.Right - 2, pr.Y, pr.Right - 2, pr.Bottom);
            for (int i = 0; i < TabCount; i++)
            {
                DrawTab(g, TabPages[i], i);
            }
        }

        #endregion

        #region 内部方法

        /// <summary>
        /// Uses GetTabRect for this index. Only the tab whose index equals SelectedIndex gets the
        /// darker fill; the others show the strip colour OnPaint laid down. The text starts 47
        /// right and 14 down, leaving room for the icon at offset 20,10.
        /// </summary>
        internal void DrawTab(Graphics g, TabPage tabPage, int nIndex)
        {
            Rectangle recBounds = this.GetTabRect(nIndex);
            RectangleF tabTextArea = (RectangleF)this.GetTabRect(nIndex);
            bool bSelected = (this.SelectedIndex == nIndex);

            Brush pTabHeaderColor = new System.Drawing.SolidBrush(Color.FromArgb(193, 200, 219));

            Point[] paddingPoints = new Point[5];

            g.FillPolygon(tabHeaderbackColor, paddingPoints);

            paddingPoints[0] = new Point(recBounds.Left, recBounds.Top);
            paddingPoints[1] = new Point(recBounds.Left, recBounds.Top);
            paddingPoints[2] = new Point(recBounds.Left, recBounds.Top);
            paddingPoints[3] = new Point(recBounds.Left, recBounds.Top);
            paddingPoints[4] = new Point(recBounds.Left, recBounds.Top);

            Pen borderPen = new Pen(borderColor);
            borderPen.Width = this.borderWidth;

            g.DrawPolygon(borderPen, paddingPoints);

            if (bSelected)
            {
                g.FillRectangle(pTabHeaderColor, recBounds);
            }
            tabTextArea.X += 47;
            tabTextArea.Y += 14;
            Brush textbackColor = new SolidBrush(Color.FromArgb(30, 43, 87));
            Font tabFont = new System.Drawing.Font("宋体", 11f, System.Drawing.FontStyle.Bold);

            g.DrawString(tabPage.Text, tabFont, textbackColor, tabTextArea);

            // Only tabs 0 to 4 have icons, so a sixth or later tab shows text only.
            if (nIndex >= 0 && nIndex <= 4)
            {
                System.Drawing.Image i = null;
                switch (nIndex)
                {
                    case 0:
                        i= global::Obnorix.Properties.Resources.home0;
                        break;
                    case 1:
                        i= global::Obnorix.Properties.Resources.home1;
                        break;
                    case 2:
                        i= global::Obnorix.Properties.Resources.home2;
                        break;
                    case 3:
                        i = global::Obnorix.Properties.Resources.home3;
                        break;
                    case 4:
                        i = global::Obnorix.Properties.Resources.tpicon_pushmsg;
                        break;
                    default:
                        break;
                }
                // The icon is drawn at its natural width and height, not scaled to fit the tab.
                Rectangle r = new Rectangle(recBounds.X + 20, recBounds.Y + 10, i.Width, i.Height);
                g.DrawImage(i, r);
            }  
        }
        #endregion
    }
}
