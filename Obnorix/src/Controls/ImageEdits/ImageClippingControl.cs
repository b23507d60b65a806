/*
 * A transparent WinForms overlay that marks a rectangular area, inset by blank pixels on each side
 * and filled with translucent red, with eight small red handles on its corners and edge midpoints.
 * OnMouseDown records the starting location, size and screen position of the mouse. OnMouseMove
 * then uses the screen distance moved since that press either to move the control or, through
 * reSize, to resize it from the handle chosen at the start of the drag. OnPaint recomputes the
 * handle rectangles and Area from the current size, and the mouse hit tests use these painted
 * values. Once MaxImageSize is set to a non-zero size, the control can only be moved.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Obnorix.Controls.ImageEdits
{
    public class ImageClippingControl : Control
    {
        /// <summary>
        /// The very first OnMouseMove the control ever receives is swallowed, and after that this
        /// flag stays false.
        /// </summary>
        private bool _isHandleMouse = true; //是否处理控件鼠标

        /// <summary>
        /// The drag mode of the current drag. It is picked on the first left-button move and
        /// cleared in OnMouseUp.
        /// </summary>
        public arrowType arow = arrowType.none;
        /// <summary>
        /// Handle rectangles in client coordinates: 0 top, 1 bottom, 2 left, 3 right, 4 top-left, 5
        /// bottom-left, 6 top-right, 7 bottom-right. They are filled only in OnPaint.
        /// </summary>
        private Rectangle[] recArrow = new Rectangle[8];
        public readonly int blank = 8;   //留白
        /// <summary>
        /// When true, OnMouseMove only moves the control and never resizes it.
        /// </summary>
        private bool _isLimitSize;

        public ImageClippingControl()
        {
            //开启控件双缓冲
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();

            //背景透明处理
            BackColor = Color.Transparent;
        }

        public Rectangle Area
        {
            get
            {
                return area;
            }
        }

        private Size maxImageSize;
        public Size MaxImageSize
        {
            set
            {
                // A size with a zero width or height only turns the limit off and leaves the
                // current size unchanged.
                if (value.Width != 0 && value.Height != 0)
                {
                    // Adds the margin on both sides, so an image of 100x80 gives a control of
                    // 116x96.
                    maxImageSize = new Size(value.Width + blank * 2, value.Height + blank * 2);
                    Width = maxImageSize.Width;
                    Height = maxImageSize.Height;
                    _isLimitSize = true;
                }
                else
                {
                    _isLimitSize = false;
                }
            }
        }

        /// <summary>
        /// These values are captured on each mouse press. Every later move is measured from them,
        /// not from the previous move event.
        /// </summary>
        private Point m_MousePoint = new Point(0, 0);
        private Size m_Size = new Size(0, 0);
        private Point m_LastPoint = new Point(0, 0);
        private Rectangle area;

        //鼠标按下
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            m_LastPoint = this.Location;
            // Stored in screen coordinates because the control moves under the cursor during a
            // drag, and client coordinates would shift with it.
            m_MousePoint = PointToScreen(e.Location);
            m_Size = this.Size;
        }

        //鼠标移动
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_isHandleMouse)
            {
                _isHandleMouse = false;
                return;
            }
            // In limited mode the cursor changes to SizeAll only while the left button is held.
            if (_isLimitSize)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {

                    Cursor = Cursors.SizeAll;
                    Point m = PointToScreen(e.Location);
                    Point n = m_LastPoint;
                    // The new location is the location at the press, shifted by how far the mouse
                    // has moved on screen since then.
                    n.Offset(m.X - m_MousePoint.X, m.Y - m_MousePoint.Y);
                    Location = n;
                    // Repaints this control and then its parent at once, so the drag shows on
                    // screen without waiting for the message queue.
                    Update();
                    Parent.Update();
                }
            }
            else
            {
                // Once a drag mode is set, every move resizes until the button is released.
                if (arow != arrowType.none)
                {
                    reSize(e);
                }
                else
                {
                    // The four corners are tested first on both axes. The edges are then tested on
                    // one axis only, so a corner takes priority where the bands overlap.
                    if (e.Y <= recArrow[4].Bottom && e.Y >= recArrow[4].Top && e.X >= recArrow[4].Left              //鼠标箭头移动到左上角箭头范围
                         && e.X <= recArrow[4].Right)
                    {
                        Cursor = Cursors.SizeNWSE;
                    }
                    else if (e.Y <= recArrow[5].Bottom && e.Y >= recArrow[5].Top && e.X >= recArrow[5].Left    //鼠标箭头移动到左下角箭头范围
                                && e.X <= recArrow[5].Right)
                    {
                        Cursor = Cursors.SizeNESW;
                    }
                    else if (e.Y <= recArrow[6].Bottom && e.Y >= recArrow[6].Top && e.X >= recArrow[6].Left    //鼠标箭头移动到右上角箭头范围
                                && e.X <= recArrow[6].Right)
                    {
                        Cursor = Cursors.SizeNESW;
                    }
                    else if (e.Y <= recArrow[7].Bottom && e.Y >= recArrow[7].Top && e.X >= recArrow[7].Left    //鼠标箭头移动到右下角箭头范围
                               && e.X <= recArrow[7].Right)
                    {
                        Cursor = Cursors.SizeNWSE;
                    }
                    else if (e.Y <= recArrow[0].Bottom && e.Y >= recArrow[0].Top)
                    {
                        // Only the Y range of the top handle is checked, so with blank 8 and
                        // handle size 6, rows 5 to 11 across the whole width count as the top
                        // edge.
                        Cursor = Cursors.SizeNS;
                    }
                    else if (e.Y <= recArrow[1].Bottom && e.Y >= recArrow[1].Top)
                    {
                        Cursor = Cursors.SizeNS;
                    }
                    else if (e.X >= recArrow[2].Left && e.X <= recArrow[2].Right)
                    {
                        Cursor = Cursors.SizeWE;
                    }
                    else if (e.X >= recArrow[3].Left && e.X <= recArrow[3].Right)
                    {
                        Cursor = Cursors.SizeWE;
                    }
                    else
                    {
                        Cursor = Cursors.SizeAll;
                    }
                }

                //鼠标左键按下，移动控件位置
                if (e.Button == System.Windows.Forms.MouseButtons.Left && arow == arrowType.none)
                {

                    // The drag mode is chosen from the cursor position at this first move, with
                    // the same order of tests as the cursor shapes above.
                    Point m = PointToScreen(e.Location);
                    Point n = m_LastPoint;

                    if (e.Y <= recArrow[4].Bottom && e.Y >= recArrow[4].Top && e.X >= recArrow[4].Left              //鼠标箭头移动到左上角箭头范围
                         && e.X <= recArrow[4].Right)
                    {
                        arow = arrowType.leftUp;
                    }
                    else if (e.Y <= recArrow[5].Bottom && e.Y >= recArrow[5].Top && e.X >= recArrow[5].Left    //鼠标箭头移动到左下角箭头范围
                                && e.X <= recArrow[5].Right)
                    {
                        arow = arrowType.leftDown;
                    }
                    else if (e.Y <= recArrow[6].Bottom && e.Y >= recArrow[6].Top && e.X >= recArrow[6].Left    //鼠标箭头移动到右上角箭头范围
                                && e.X <= recArrow[6].Right)
                    {
                        arow = arrowType.rightUp;
                    }
                    else if (e.Y <= recArrow[7].Bottom && e.Y >= recArrow[7].Top && e.X >= recArrow[7].Left    //鼠标箭头移动到右下角箭头范围
                               && e.X <= recArrow[7].Right)
                    {
                        arow = arrowType.rightDown;
                    }
                    else if (e.Y <= recArrow[0].Bottom && e.Y >= recArrow[0].Top)
                    {
                        arow = arrowType.up;
                    }
                    else if (e.Y <= recArrow[1].Bottom && e.Y >= recArrow[1].Top)
                    {
                        arow = arrowType.down;
                    }
                    else if (e.X >= recArrow[2].Left && e.X <= recArrow[2].Right)
                    {
                        arow = arrowType.left;
                    }
                    else if (e.X >= recArrow[3].Left && e.X <= recArrow[3].Right)
                    {
                        arow = arrowType.right;
                    }
                    else
                    {
                        arow = arrowType.none;
                    }
                    // Computed in every case but used only when the drag turns out to be a move.
                    n.Offset(m.X - m_MousePoint.X, m.Y - m_MousePoint.Y);
                    if (arow != arrowType.none)
                    {
                        reSize(e);
                    }
                    else
                    {
                        Location = n;

                        Update();
                        Parent.Update();
                    }
                }
            }
        }

        //鼠标松开
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Clearing the mode means the next press chooses again between moving and resizing.
            arow = arrowType.none;
        }

        public enum arrowType
        {
            up, down, left, right, leftUp, leftDown, rightUp, rightDown, none
        }


        public void reSize(MouseEventArgs e)
        {
            // Recomputes the moved position in the same way as OnMouseMove. Each case uses only
            // the axis that its handle drags.
            Point m = PointToScreen(e.Location);
            Point n = m_LastPoint;
            n.Offset(m.X - m_MousePoint.X, m.Y - m_MousePoint.Y);
            switch (arow)
            {
                case arrowType.up:

                    // Dragging the top edge up by 20 (dy = -20) turns a height of 100 into 120,
                    // and the top moves up 20 so the bottom edge stays fixed.
                    int height1 = m_Size.Height - (m.Y - m_MousePoint.Y);
                    {
                        Height = height1;
                        Location = new Point(m_LastPoint.X, n.Y);
                    }
                    break;
                case arrowType.down:

                    // The bottom and right edges change only the size, because the top-left
                    // location is already the fixed side.
                    int height2 = m_Size.Height + (m.Y - m_MousePoint.Y);
                    {
                        Height = height2;
                    }
                    break;
                case arrowType.left:

                    // This mirrors the top edge on the X axis: the width grows as X decreases, and
                    // the left side follows the mouse.
                    int width1 = m_Size.Width - (m.X - m_MousePoint.X);
                    {
                        Width = width1;
                        Location = new Point(n.X, m_LastPoint.Y);
                    }
                    break;
                case arrowType.right:
                    int width2 = m_Size.Width + (m.X - m_MousePoint.X);
                    {
                        Width = width2;
                    }
                    break;
                case arrowType.leftUp:

                    // The top-left corner moves both axes, so the whole location follows the mouse
                    // while the bottom-right corner stays put.
                    int widthLU = m_Size.Width - (m.X - m_MousePoint.X);
                    int heightLU = m_Size.Height - (m.Y - m_MousePoint.Y);
                    {
                        Width = widthLU;
                        Height = heightLU;
                        Location = new Point(n.X, n.Y);
                    }
                    break;
                case arrowType.leftDown:

                    // A mixed corner keeps the location of the axis that is not dragged, taken
                    // from m_LastPoint.
                    int widthLD = m_Size.Width - (m.X - m_MousePoint.X);
                    int heightLD = m_Size.Height + (m.Y - m_MousePoint.Y);
                    {
                        Width = widthLD;
                        Height = heightLD;
                        Location = new Point(n.X, m_LastPoint.Y);
                    }
                    break;
                case arrowType.rightUp:

                    int widthRU = m_Size.Width + (m.X - m_MousePoint.X);
                    int heightRU = m_Size.Height - (m.Y - m_MousePoint.Y);
                    {
                        Width = widthRU;
                        Height = heightRU;
                        Location = new Point(m_LastPoint.X, n.Y);
                    }
                    break;
                case arrowType.rightDown:

                    int widthRD = m_Size.Width + (m.X - m_MousePoint.X);
                    int heightRD = m_Size.Height + (m.Y - m_MousePoint.Y);
                    {
                        Width = widthRD;
                        Height = heightRD;
                    }
                    break;
            }
            Update();
            Parent.Update();
        }

        //重绘控件时发生
        protected override void OnPaint(PaintEventArgs e)
        {
            // Each 6x6 handle is centred on the inset border line that lies blank pixels inside
            // the edge. For a width of 116, the top handle starts at x = 58 - 3 = 55 and y = 8 - 3
            // = 5.
            int ArrowWidth = 6;
            recArrow[0] = new Rectangle(new Point(Width / 2 - ArrowWidth / 2, blank - (ArrowWidth / 2)), new Size(ArrowWidth, ArrowWidth));
            recArrow[1] = new Rectangle(new Point(Width / 2 - ArrowWidth / 2, Height - blank - (ArrowWidth / 2)), new Size(ArrowWidth, ArrowWidth));
            recArrow[2] = new Rectangle(new Point(blank - (ArrowWidth / 2), Height / 2 - ArrowWidth / 2), new Size(ArrowWidth, ArrowWidth));
            recArrow[3] = new Rectangle(new Point(Width - blank - (ArrowWidth / 2), Height / 2 - ArrowWidth / 2), new Size(ArrowWidth, ArrowWidth));
            recArrow[4] = new Rectangle(new Point(blank - (ArrowWidth / 2), blank - (ArrowWidth / 2)), new Size(ArrowWidth, ArrowWidth));
            recArrow[5] = new Rectangle(new Point(blank - (ArrowWidth / 2), Height - blank - (ArrowWidth / 2)), new Size(ArrowWidth, ArrowWidth));
            recArrow[6] = new Rectangle(new Point(Width - blank - (ArrowWidth / 2), blank - (ArrowWidth / 2)), new Size(ArrowWidth, ArrowWidth));
            recArrow[7] = new Rectangle(new Point(Width - blank - (ArrowWidth / 2), Height - blank - (ArrowWidth / 2)), new Size(ArrowWidth, ArrowWidth));

            foreach (Rectangle rec in recArrow)
            {
                e.Graphics.DrawRectangle(Pens.Red, rec);
            }

            // Area is the client rectangle shrunk by blank on each side, for example 100x80 at
            // (8,8) for a 116x96 control. It changes only when the control is painted.
            area = new Rectangle(new Point(blank, blank), new Size(Width - blank * 2, Height - blank * 2));

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // An alpha of 50 out of 255 makes the fill mostly see-through over the transparent
            // background.
            Color color = Color.FromArgb(50, Color.Red);
            System.Drawing.SolidBrush br = new SolidBrush(color);
            e.Graphics.FillRectangle(br, area);

            e.Graphics.DrawRectangle(Pens.Red, area);
        }
    }
}
