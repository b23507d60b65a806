/*
 * Draws a tab control with its tabs down the left edge, all the same size and fully painted by
 * this class. OnPaint clears the control to white, outlines the page area, then calls DrawTab once
 * for each tab in index order. DrawTab fills each tab according to whether it is selected. It then
 * centres the tab's text, which FoundNewTabCaption has turned into one character per line.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Obnorix.Controls.TabControls
{
    public class EStudentListTabControl : TabControl
    {
        public EStudentListTabControl()
        {
            // UserPaint hands all drawing to OnPaint, and AllPaintingInWmPaint with DoubleBuffer
            // composes the white fill and the tabs off screen so they appear together.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.StandardDoubleClick, false);
            this.SetStyle(ControlStyles.Selectable, true);
            // Repainting on every resize keeps the border in step with the current
            // DisplayRectangle.
            this.ResizeRedraw = true;

            this.Alignment = System.Windows.Forms.TabAlignment.Left;
            // With Fixed sizing every tab gets ItemSize instead of a size taken from its text.
            this.SizeMode = TabSizeMode.Fixed;
            this.ItemSize = new Size(80, 40);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;
            Rectangle displayRect = this.DisplayRectangle;
            Rectangle tabContainerRect = this.ClientRectangle;

            #region 绘制页签背景色
            Brush backBrush = new SolidBrush(Color.White);
            g.FillRectangle(backBrush, tabContainerRect);
            int margin = 2;
            // The border sits margin pixels outside the page area on every side: a
            // DisplayRectangle at (44, 4), 300 by 200, gives a border at (42, 2), 304 by 204.
            Rectangle borderRect = new Rectangle(displayRect.X - margin,
                displayRect.Y - margin,
                displayRect.Width + margin * 2,
                displayRect.Height + margin * 2);
            g.DrawRectangle(new Pen(Color.LightGray), borderRect);

            #endregion

            for (int i = 0; i < this.TabPages.Count; i++)
            {
                this.DrawTab(g, i);
            }
        }

        private void DrawTab(Graphics g, int tabIndex)
        {
            int marginBottom = 2;

            TabPage page = this.TabPages[tabIndex];
            Rectangle tabRect = this.GetTabRect(tabIndex);


            Brush selectedBrush1 = new SolidBrush(Color.FromArgb(180, 185, 251));
            Brush selectedBrush2 = new SolidBrush(Color.FromArgb(77, 83, 111));
            Brush brush1 = new SolidBrush(Color.FromArgb(138, 151, 196));
            Brush brush2 = new SolidBrush(Color.White);

            Rectangle part1 = new Rectangle(tabRect.X, tabRect.Y, tabRect.Width, tabRect.Height - marginBottom);
            // part2 is the bottom marginBottom pixels of the tab, so a tab at Y 10 with height 40
            // gets a strip from Y 48 to 50. It is filled after the whole tab, so its colour wins
            // there.
            Rectangle part2 = new Rectangle(tabRect.X, tabRect.Y + tabRect.Height - marginBottom, tabRect.Width, marginBottom);


            if (this.SelectedIndex.Equals(tabIndex))
            {
                g.FillRectangle(selectedBrush1, tabRect);
                g.FillRectangle(selectedBrush2, part2);
            }
            else
            {
                g.FillRectangle(brush1, tabRect);
                g.FillRectangle(brush2, part2);
            }

            Font captionFont = new Font("宋体", 10F, FontStyle.Bold);
            string newCaption = FoundNewTabCaption(page.Text);

            // The text is measured on a Graphics taken from a small scratch bitmap rather than on
            // g, and the bitmap's size does not limit the measured size.
            Graphics newG = Graphics.FromImage(new Bitmap(10, 10));
            SizeF captionSize = newG.MeasureString(newCaption, captionFont);
            newG.Dispose();

            // The text is centred by adding half the leftover space: a 40-wide tab with 16-wide
            // text starts 12 pixels in.
            g.DrawString(newCaption, captionFont, new SolidBrush(Color.White), tabRect.X + (tabRect.Width - captionSize.Width) / 2,
                tabRect.Y + (tabRect.Height - captionSize.Height) / 2);
        }

        /// <summary>
        /// 将字符串改为竖屏状态的字符串
        /// </summary>
        /// <param name="caption"></param>
        /// <returns></returns>
        private string FoundNewTabCaption(string caption)
        {
            // Every character except the last is followed by Environment.NewLine, so "AB" becomes
            // "A", a line break, then "B", with no trailing break. An empty caption gives an empty
            // string.
            string s = "";
            char[] chars = caption.ToCharArray();
            for (int k = 0; k < chars.Length; k++)
            {
                if (k == chars.Length - 1)
                {
                    s += chars[k];
                }
                else
                {
                    s += chars[k] + Environment.NewLine;
                }
            }
            return s;
        }
    }
}
