/*
 * Shows a borderless, topmost popup balloon with an optional icon, a title and content text, plus
 * an arrow image that points at a control or at a chosen screen point. GetInstance hands out a
 * fresh form each time, after stopping the pending close timer of the previous popup and closing
 * that popup. ShowHint stores an EToolTipInfo, shows the form and starts a timer that closes it
 * after ShowTimes milliseconds; a mouse press closes it sooner. Showing the form raises OnLoad,
 * which calls OnPaint. OnPaint measures the text, sizes the form, stretches the balloon background
 * with GetBackgroundImage, draws the arrow, icon and text into an off-screen bitmap, and moves the
 * form so the arrow tip lands on the target. The finished bitmap goes to
 * SkinFormHelper.PainFormBG.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Obnorix.FrontBase.Properties;
using Obnorix.Helpers;
using DevExpress.Utils;


namespace Obnorix.FrontBase.Controls.Dialog {
    public class EToolTipDialog : Form {
        #region Field

        /// <summary>
        /// Space kept around the measured title text. Its horizontal and vertical sums are added to
        /// the popup size, and its Left and Top place the icon and the title.
        /// </summary>
        private Padding _titleMargin = new Padding(10);

        /// <summary>
        /// Space around the measured content text. It is added to the size the same way as the
        /// title margin, and its Left and Top position the content string.
        /// </summary>
        private Padding _contentMargin = new Padding(10);

        /// <summary>
        /// Gap in pixels between the arrow and the inner edge of the arrow band for the off-center
        /// placements, such as TopLeft or RightBottom; the centered placements ignore it.
        /// </summary>
        private int _arrowOffset = 15;

        /// <summary>
        /// Subtracted from the arrow's thickness to get the band kept around the balloon, so the
        /// arrow overlaps the balloon edge by this many pixels. Example: a 12px-tall up arrow gives
        /// a 10px band on every side; the arrow covers y 0 to 12 and the balloon starts at y 10, an
        /// overlap of 2px.
        /// </summary>
        private int _backImageBorderThick = 2;

        /// <summary>
        /// Source image for the nine-slice balloon built in GetBackgroundImage. OnPaint also opens
        /// a Graphics on it, but only to measure text.
        /// </summary>
        private Bitmap _backImage = Resources.bg_msg_box;

        private Font _titleFont = new Font("黑体", 11f);

        private Font _contentFont = new Font("宋体", 9f);

        /// <summary>
        /// Border sizes of the slices cut from BackImage. Corners of this size are copied unscaled,
        /// and only the strips between them are stretched, so each side must fit inside BackImage.
        /// </summary>
        private Padding _frmPadding = new Padding(10);

        /// <summary>
        /// Set by ShowHint and read throughout OnPaint. It must be assigned before the form paints.
        /// </summary>
        private EToolTipInfo _toolTipInfo;

        #endregion Field

        #region Constructor

        /// <summary>
        /// Private, so forms are only made through GetInstance. The assignments below go through
        /// the hiding properties declared at the end of the class, whose setters store fixed
        /// values.
        /// </summary>
        private EToolTipDialog() {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.TopMost = true;
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// The popup most recently handed out by GetInstance. It is replaced on the next call.
        /// </summary>
        private static EToolTipDialog instance = null;

        /// <summary>
        /// Timer from the latest ShowHint call. It is static so that GetInstance can cancel a
        /// pending auto-close before it closes that popup itself.
        /// </summary>
        private static System.Windows.Forms.Timer closeTimer = null;

        /// <summary>
        /// Always builds a new form. A previous popup that is not yet disposed has its close timer
        /// stopped and is closed first. The caller then calls ShowHint on the returned form.
        /// </summary>
        public static EToolTipDialog GetInstance() {
            if (instance != null && !instance.IsDisposed) {
                if (closeTimer != null) {
                    closeTimer.Stop();
                    closeTimer = null;
                }
                instance.CloseForm();
            }
            instance = new EToolTipDialog();

            return instance;
        }

        public Bitmap BackImage {
            get { return this._backImage; }
            set { this._backImage = value; }
        }

        public Font TitleFont {
            get { return this._titleFont; }
            set { this._titleFont = value; }
        }

        public Font ContentFont {
            get { return this._contentFont; }
            set { this._contentFont = value; }
        }

        public Padding FrmPadding {
            get { return this._frmPadding; }
            set { this._frmPadding = value; }
        }

        public void ShowHint(EToolTipInfo toolTipInfo) {
            // Must be set before Show, because Show raises OnLoad, which calls OnPaint to size and
            // place the form from this info.
            this._toolTipInfo = toolTipInfo;

            this.Show();

            // A new timer per hint. The static field is overwritten, and the timer only closes
            // this form through its Tick handler.
            closeTimer = new Timer();
            // The timer's Interval setter rejects values below 1, so ShowTimes must be at least 1
            // millisecond.
            closeTimer.Interval = _toolTipInfo.ShowTimes;
            closeTimer.Tick += new System.EventHandler(closeTimer_Tick);
            closeTimer.Start();
        }

        private void closeTimer_Tick(object sender, EventArgs e) {
            // Stops the timer that fired so it does not tick again, then closes the form it
            // belongs to.
            Timer t = sender as Timer;
            t.Stop();
            t = null;
            this.CloseForm();
        }

        /// <summary>
        /// 鼠标点击Form关闭窗体
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) {
            // A press of any mouse button closes the popup at once. If the close timer fires
            // later, CloseForm's disposed check skips the second close.
            base.OnMouseDown(e);
            this.CloseForm();
        }

        /// <summary>
        /// 关闭窗口的封装方法
        /// </summary>
        private void CloseForm() {
            // Reached from the timer, a click and GetInstance. The IsDisposed check skips forms
            // that are already gone, and any exception raised while closing is swallowed.
            try {
                if (!this.IsDisposed) {
                    SkinFormHelper.CloseForm(this);
                }
            }
            catch {
            }
        }

        /// <summary>
        /// 绘图处理程序
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            // Builds the whole window image by hand. The PaintEventArgs is never read, which is
            // why OnLoad can pass null. The Graphics on BackImage serves only MeasureString, and
            // it is disposed at the end together with the composite's Graphics.
            Graphics backImageGraphics = Graphics.FromImage(this.BackImage);

            // Defaults used when ToolTipLocation matches none of the twelve placements below:
            // direction Left with the downward arrow image.
            Image arrowImage = Resources.bg_msg_box_arrows_down;

            Direction arrowDirection = Direction.Left;
            // Top placements put the arrow on the popup's top edge, so the popup sits below its
            // target. Bottom placements put it on the bottom edge (popup above), Left ones on the
            // right edge (popup to the left) and Right ones on the left edge (popup to the right).
            if (this._toolTipInfo.ToolTipLocation == ToolTipLocation.TopLeft
                || this._toolTipInfo.ToolTipLocation == ToolTipLocation.TopCenter
                || this._toolTipInfo.ToolTipLocation == ToolTipLocation.TopRight) {
                arrowDirection = Direction.Up;
                arrowImage = Resources.bg_msg_box_arrows_up;
            }
            else if (this._toolTipInfo.ToolTipLocation == ToolTipLocation.BottomLeft
                || this._toolTipInfo.ToolTipLocation == ToolTipLocation.BottomCenter
                || this._toolTipInfo.ToolTipLocation == ToolTipLocation.BottomRight) {
                arrowDirection = Direction.Down;
                arrowImage = Resources.bg_msg_box_arrows_down;
            }
            else if (this._toolTipInfo.ToolTipLocation == ToolTipLocation.LeftTop
                      || this._toolTipInfo.ToolTipLocation == ToolTipLocation.LeftCenter
                      || this._toolTipInfo.ToolTipLocation == ToolTipLocation.LeftBottom) {
                arrowDirection = Direction.Right;
                arrowImage = Resources.bg_msg_box_arrows_right;
            }
            else if (this._toolTipInfo.ToolTipLocation == ToolTipLocation.RightTop
                      || this._toolTipInfo.ToolTipLocation == ToolTipLocation.RightCenter
                      || this._toolTipInfo.ToolTipLocation == ToolTipLocation.RightBottom) {
                arrowDirection = Direction.Left;
                arrowImage = Resources.bg_msg_box_arrows_left;
            }


            Padding backImagePadding;
            // The band is the same on all four sides. It equals the arrow's thickness across the
            // edge it sits on (width for side arrows, height for top and bottom arrows) minus
            // _backImageBorderThick.
            if (arrowDirection == Direction.Left || arrowDirection == Direction.Right) {
                backImagePadding = new Padding(arrowImage.Width - this._backImageBorderThick);
            }
            else {
                backImagePadding = new Padding(arrowImage.Height - this._backImageBorderThick);
            }

            // The form starts as the two bands, for example 20x20 for a 10px band, before any text
            // is added.
            Size formSize = new Size(backImagePadding.Left + backImagePadding.Right, backImagePadding.Top + backImagePadding.Bottom);

            Size contentSize = new Size(0, 0);
            SizeF titleSize = new SizeF();
            // Title and content measurements both add to the width and to the height. Example with
            // the default 10px margins: a 60x16 title and 100x14 content give contentSize
            // (60+20+100+20) x (16+20+14+20) = 200x70, and with a 10px band the form becomes
            // 220x90. If both strings are empty, contentSize stays 0x0 and the new Bitmap in
            // GetBackgroundImage throws ArgumentException.
            if (_toolTipInfo.Title != null && _toolTipInfo.Title != "") {
                titleSize = backImageGraphics.MeasureString(_toolTipInfo.Title, this.TitleFont);
                contentSize.Width += (int)Math.Ceiling(titleSize.Width) + _titleMargin.Left + _titleMargin.Right;
                contentSize.Height += (int)Math.Ceiling(titleSize.Height) + _titleMargin.Top + _titleMargin.Bottom;
            }

            SizeF contenSize;
            if (_toolTipInfo.Content != null && _toolTipInfo.Content != "") {
                contenSize = backImageGraphics.MeasureString(_toolTipInfo.Content, this.ContentFont);
                contentSize.Width += (int)Math.Ceiling(contenSize.Width) + _contentMargin.Left + _contentMargin.Right;
                contentSize.Height += (int)Math.Ceiling(contenSize.Height) + _contentMargin.Top + _contentMargin.Bottom;
            }

            formSize.Width += contentSize.Width;
            formSize.Height += contentSize.Height;

            // Size is assigned only when it differs, so repainting unchanged text does not resize
            // the window again.
            if (!formSize.Equals(this.Size)) {
                this.Size = formSize;
            }

            // Off-screen composite of the entire window, arrow band included. It is handed to
            // SkinFormHelper.PainFormBG at the end.
            Bitmap img = new Bitmap(formSize.Width, formSize.Height);
            Graphics imgGraphics = Graphics.FromImage(img);

            Image graphicsSourceImage = GetBackgroundImage(contentSize);
            // The balloon fills the area inside the band. The rest of the new bitmap stays
            // transparent except where the arrow is drawn.
            imgGraphics.DrawImage(graphicsSourceImage, new Point(backImagePadding.Left, backImagePadding.Top));

            // Point the arrow should touch. It starts relative to SelectedControl's top-left and
            // is turned into screen coordinates further down.
            Point arrowRelativedPoint = new Point();
            // Arrow tip in form coordinates. Subtracting it from the screen target gives the
            // form's Location.
            Point adjustedPoint = new Point();

            // Top-left corner where the arrow image is drawn inside the form.
            Point arrowPosition = new Point();
            #region 箭头位置计算
            // Each branch sets the arrow image corner, the arrow tip, and, when aiming at the
            // control, the middle of the control edge that faces the popup. Left and Right padding
            // are interchangeable because the band is uniform. Example, BottomCenter in a 220x90
            // form: the tip is (110, 90). A control 80 wide at screen (300, 400) gives target
            // (340, 400), so the form moves to (230, 310) and its bottom edge meets the control's
            // top.
            if (_toolTipInfo.ToolTipLocation == ToolTipLocation.BottomLeft) {
                // The arrow sits near the right end, so the popup reaches left of the target. The
                // tip X is the arrow's horizontal center.
                arrowPosition.X = formSize.Width - backImagePadding.Right - _arrowOffset - arrowImage.Width;
                arrowPosition.Y = formSize.Height - arrowImage.Height;
                if (_toolTipInfo.IsArrowPointControl) {
                    // SelectedControl must be set whenever IsArrowPointControl is true; it is read
                    // here and again for the screen conversion.
                    arrowRelativedPoint.X = _toolTipInfo.SelectedControl.Width / 2;
                    arrowRelativedPoint.Y = 0;
                }
                adjustedPoint.X = formSize.Width - backImagePadding.Right - _arrowOffset - arrowImage.Width / 2;
                adjustedPoint.Y = formSize.Height;
            }
            else if (_toolTipInfo.ToolTipLocation == ToolTipLocation.BottomCenter) {
                arrowPosition.X = (formSize.Width - arrowImage.Width) / 2;
                arrowPosition.Y = formSize.Height - arrowImage.Height;
                if (_toolTipInfo.IsArrowPointControl) {
                    arrowRelativedPoint.X = _toolTipInfo.SelectedControl.Width / 2;
                    arrowRelativedPoint.Y = 0;
                }
                adjustedPoint.X = formSize.Width / 2;
                adjustedPoint.Y = formSize.Height;
            }

            else if (_toolTipInfo.ToolTipLocation == ToolTipLocation.BottomRight) {
                // The arrow sits near the left end, so the popup reaches to the right of the
                // target.
                arrowPosition.X = backImagePadding.Right + _arrowOffset;
                arrowPosition.Y = formSize.Height - arrowImage.Height;
                if (_toolTipInfo.IsArrowPointControl) {
                    arrowRelativedPoint.X = _toolTipInfo.SelectedControl.Width / 2;
                    arrowRelativedPoint.Y = 0;
                }
                adjustedPoint.X = backImagePadding.Left + _arrowOffset + arrowImage.Width / 2;
                adjustedPoint.Y = formSize.Height;
            }

            else if (_toolTipInfo.ToolTipLocation == ToolTipLocation.TopCenter) {
                arrowPosition.X = (formSize.Width - arrowImage.Width) / 2;
                arrowPosition.Y = 0;
                if (_toolTipInfo.IsArrowPointControl) {
                    arrowRelativedPoint.X = _toolTipInfo.SelectedControl.Width / 2;
                    arrowRelativedPoint.Y = _toolTipInfo.SelectedControl.Height;
                }
                adjustedPoint.X = formSize.Width / 2;
                adjustedPoint.Y = 0;
            }
            else if (_toolTipInfo.ToolTipLocation == ToolTipLocation.TopLeft) {
                arrowPosition.X = formSize.Width - backImagePadding.Right - _arrowOffset - arrowImage.Width;
                arrowPosition.Y = 0;
                if (_toolTipInfo.IsArrowPointControl) {
                    arrowRelativedPoint.X = _toolTipInfo.SelectedControl.Width / 2;
                    arrowRelativedPoint.Y = _toolTipInfo.SelectedControl.Height;
                }
                adjustedPoint.X = formSize.Width - backImagePadding.Right - _arrowOffset - arrowImage.Width / 2;
                adjustedPoint.Y = 0;
            }
            else if (_toolTipInfo.ToolTipLocation == ToolTipLocation.TopRight) {
                arrowPosition.X = backImagePadding.Right + _arrowOffset;
                arrowPosition.Y = 0;
                if (_toolTipInfo.IsArrowPointControl) {
                    arrowRelativedPoint.X = _toolTipInfo.SelectedControl.Width / 2;
                    arrowRelativedPoint.Y = _toolTipInfo.SelectedControl.Height;
                }
                adjustedPoint.X = backImagePadding.Left + _arrowOffset + arrowImage.Width / 2;
                adjustedPoint.Y = 0;
            }
            else if (_toolTipInfo.ToolTipLocation == ToolTipLocation.LeftTop) {
                // The arrow sits on the right edge, _arrowOffset below the band. The target is the
                // middle of the control's left edge.
                arrowPosition.X = formSize.Width - arrowImage.Width;
                arrowPosition.Y = backImagePadding.Top + _arrowOffset;
                if (_toolTipInfo.IsArrowPointControl) {
                    arrowRelativedPoint.X = 0;
                    arrowRelativedPoint.Y = _toolTipInfo.SelectedControl.Height / 2;
                }
                adjustedPoint.X = formSize.Width;
                adjustedPoint.Y = backImagePadding.Top + _arrowOffset + arrowImage.Height / 2;
            }
            else if (_toolTipInfo.ToolTipLocation == ToolTipLocation.LeftCenter) {
                arrowPosition.X = formSize.Width - arrowImage.Width;
                arrowPosition.Y = (formSize.Height - arrowImage.Height) / 2;
                if (_toolTipInfo.IsArrowPointControl) {
                    arrowRelativedPoint.X = 0;
                    arrowRelativedPoint.Y = _toolTipInfo.SelectedControl.Height / 2;
                }
                adjustedPoint.X = formSize.Width;
                adjustedPoint.Y = formSize.Height / 2;
            }
            else if (_toolTipInfo.ToolTipLocation == ToolTipLocation.LeftBottom) {
                arrowPosition.X = formSize.Width - arrowImage.Width;
                arrowPosition.Y = formSize.Height - backImagePadding.Bottom - _arrowOffset - arrowImage.Height;
                if (_toolTipInfo.IsArrowPointControl) {
                    arrowRelativedPoint.X = 0;
                    arrowRelativedPoint.Y = _toolTipInfo.SelectedControl.Height / 2;
                }
                adjustedPoint.X = formSize.Width;
                adjustedPoint.Y = formSize.Height - backImagePadding.Bottom - _arrowOffset - arrowImage.Height / 2;
            }
            else if (_toolTipInfo.ToolTipLocation == ToolTipLocation.RightTop) {
                // The arrow sits on the left edge. The target is the middle of the control's right
                // edge.
                arrowPosition.X = 0;
                arrowPosition.Y = backImagePadding.Top + _arrowOffset;
                if (_toolTipInfo.IsArrowPointControl) {
                    arrowRelativedPoint.X = _toolTipInfo.SelectedControl.Width;
                    arrowRelativedPoint.Y = _toolTipInfo.SelectedControl.Height / 2;
                }
                adjustedPoint.X = 0;
                adjustedPoint.Y = backImagePadding.Top + _arrowOffset + arrowImage.Height / 2;
            }
            else if (_toolTipInfo.ToolTipLocation == ToolTipLocation.RightCenter) {
                arrowPosition.X = 0;
                arrowPosition.Y = (formSize.Height - arrowImage.Height) / 2;
                if (_toolTipInfo.IsArrowPointControl) {
                    arrowRelativedPoint.X = _toolTipInfo.SelectedControl.Width;
                    arrowRelativedPoint.Y = _toolTipInfo.SelectedControl.Height / 2;
                }
                adjustedPoint.X = 0;
                adjustedPoint.Y = formSize.Height / 2;
            }
            else if (_toolTipInfo.ToolTipLocation == ToolTipLocation.RightBottom) {
                arrowPosition.X = 0;
                arrowPosition.Y = formSize.Height - backImagePadding.Bottom - _arrowOffset - arrowImage.Height;
                if (_toolTipInfo.IsArrowPointControl) {
                    arrowRelativedPoint.X = _toolTipInfo.SelectedControl.Width;
                    arrowRelativedPoint.Y = _toolTipInfo.SelectedControl.Height / 2;
                }
                adjustedPoint.X = 0;
                adjustedPoint.Y = formSize.Height - backImagePadding.Bottom - _arrowOffset - arrowImage.Height / 2;
            }
            #endregion
            // Drawn after the background, so it covers the strip of balloon edge it overlaps.
            imgGraphics.DrawImage(arrowImage, arrowPosition);

            #region 窗口内容

            // When an icon is present, the title starts to the right of it. The icon's width is
            // not part of the measured form width.
            int titleContentOffsetLeft = backImagePadding.Left + _titleMargin.Left;
            int contentOffsetHeight = 0;
            if (_toolTipInfo.Icon != null) {
                imgGraphics.DrawImage(_toolTipInfo.Icon, new Point(backImagePadding.Left + _titleMargin.Left, backImagePadding.Top + _titleMargin.Top));
                titleContentOffsetLeft += _toolTipInfo.Icon.Width;
                contentOffsetHeight = _titleMargin.Top + _toolTipInfo.Icon.Height;

            }
            if (_toolTipInfo.Title != null && _toolTipInfo.Title != "") {
                imgGraphics.DrawString(_toolTipInfo.Title, this._titleFont, Brushes.Black, new Point(titleContentOffsetLeft, backImagePadding.Top + _titleMargin.Top));

                // A title's height replaces, rather than adds to, the icon height as the vertical
                // offset for the content.
                contentOffsetHeight = _titleMargin.Top + (int)Math.Ceiling(titleSize.Height);
            }

            // Content goes below the title or icon line. With neither, it starts at the band plus
            // the content's top margin.
            contentOffsetHeight += backImagePadding.Top + _contentMargin.Top;
            imgGraphics.DrawString(_toolTipInfo.Content, this._contentFont, Brushes.Black,
                                     new Point(backImagePadding.Left + _contentMargin.Left, contentOffsetHeight));

            #endregion

            //为了得到最终窗体的起始位置
            if (_toolTipInfo.IsArrowPointControl) {
                Point locationPoint = _toolTipInfo.SelectedControl.PointToScreen(new Point(0, 0));
                // Adds the control's screen origin to the control-relative target.
                arrowRelativedPoint.X += locationPoint.X;
                arrowRelativedPoint.Y += locationPoint.Y;
            }
            else {
                // With no SelectedControl the origin stays (0, 0), so ArrowRelativedPosition is
                // read as a screen point. Otherwise it is an offset from the control's screen
                // top-left.
                Point locationPoint = new Point();
                if (_toolTipInfo.SelectedControl != null) {
                    locationPoint = _toolTipInfo.SelectedControl.PointToScreen(new Point(0, 0));
                }
                arrowRelativedPoint.X = locationPoint.X + _toolTipInfo.ArrowRelativedPosition.X;
                arrowRelativedPoint.Y = locationPoint.Y + _toolTipInfo.ArrowRelativedPosition.Y;
            }


            // Moves the form so its arrow tip lands exactly on the target.
            this.Location = new Point(arrowRelativedPoint.X - adjustedPoint.X, arrowRelativedPoint.Y - adjustedPoint.Y);

            imgGraphics.Dispose();
            backImageGraphics.Dispose();

            SkinFormHelper.PainFormBG(this, img);
        }

        protected override CreateParams CreateParams {
            get {
                // Adds an extended window style bit to the parameters used when the handle is
                // created. They are read only at creation, so changing this later has no effect on
                // an existing window.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x00080000;
                return cp;
            }
        }

        /// <summary>
        /// 使得鼠标的激活，但是不获取焦点，从而使得父窗口不会失去焦点
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m) {
            // WM_MOUSEACTIVATE is answered with MA_NOACTIVATE and returned early, without calling
            // base. Clicks still reach OnMouseDown, but the popup window is not activated by them.
            const int WM_MOUSEACTIVATE = 0x0021, MA_NOACTIVATE = 0x0003;
            if (m.Msg == WM_MOUSEACTIVATE) {
                m.Result = (IntPtr)MA_NOACTIVATE;
                return;
            }
            //<和父窗体分离 这样做 使ToolTipDialog的弹出不会将父窗体顶出
            const int WM_NCACTIVATE = 0x0086, WA_INACTIVE = 0;
            // When a non-client activation message reports activation (low word of WParam not
            // WA_INACTIVE), SetActiveWindow is called with LParam, or with a zero handle. The
            // message is still passed to base afterwards.
            if (m.Msg == WM_NCACTIVATE && (((int)m.WParam) & 0xFFFF) != WA_INACTIVE) {
                if (m.LParam != System.IntPtr.Zero) Obnorix.Helper.Graphis.Win32.SetActiveWindow(m.LParam);
                else Obnorix.Helper.Graphis.Win32.SetActiveWindow(System.IntPtr.Zero);
            }
            base.WndProc(ref m);
            //>和父窗体分离 这样做 使ToolTipDialog的弹出不会将父窗体顶出
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // Runs the whole layout once during load, so size, location and window image are in
            // place before the form first appears.
            OnPaint(null);
        }

        private Bitmap GetBackgroundImage(Size backImagePreviewSize) {
            #region 在底层创建Graphics对象
            // Nine-slice stretch of BackImage into the requested size. Corners keep their size,
            // top and bottom strips stretch horizontally, side strips stretch vertically and the
            // center stretches both ways. Example: a 100x60 source with 10px FrmPadding gives an
            // 80x40 center; drawn into 200x70, the top strip is 180 wide at x=10 and the center is
            // 180x50.
            Bitmap bitmap = this.BackImage;
            // Size of the stretchable middle of the source image; both values must be positive for
            // the middle crops.
            int imageWidth = bitmap.Width - this.FrmPadding.Left - this.FrmPadding.Right;
            int imageHeight = bitmap.Height - this.FrmPadding.Top - this.FrmPadding.Bottom;

            Bitmap backImageTopLeft = SkinFormHelper.CropBitmap(bitmap,
                                                              0,
                                                              0,
                                                              this.FrmPadding.Left,
                                                              this.FrmPadding.Top);
            Bitmap backImageTopRight = SkinFormHelper.CropBitmap(bitmap,
                                                              bitmap.Width - this.FrmPadding.Right,
                                                              0,
                                                              this.FrmPadding.Right,
                                                              this.FrmPadding.Top);
            Bitmap backImageTopMiddle = SkinFormHelper.CropBitmap(bitmap,
                                                              this.FrmPadding.Left,
                                                              0,
                                                              imageWidth,
                                                              this.FrmPadding.Top);
            Bitmap backImageBottomLeft = SkinFormHelper.CropBitmap(bitmap,
                                                              0,
                                                              bitmap.Height - this.FrmPadding.Bottom,
                                                              this.FrmPadding.Left,
                                                              this.FrmPadding.Bottom);
            Bitmap backImageBottomRight = SkinFormHelper.CropBitmap(bitmap,
                                                              bitmap.Width - this.FrmPadding.Right,
                                                              bitmap.Height - this.FrmPadding.Bottom,
                                                              this.FrmPadding.Right,
                                                              this.FrmPadding.Bottom);
            Bitmap backImageBottomMiddle = SkinFormHelper.CropBitmap(bitmap,
                                                              this.FrmPadding.Left,
                                                              bitmap.Height - this.FrmPadding.Bottom,
                                                              imageWidth,
                                                              this.FrmPadding.Bottom);
            Bitmap backImageMiddleLeft = SkinFormHelper.CropBitmap(bitmap,
                                                              0,
                                                              this.FrmPadding.Top,
                                                              this.FrmPadding.Left,
                                                              imageHeight);
            Bitmap backImageMiddleRight = SkinFormHelper.CropBitmap(bitmap,
                                                              bitmap.Width - this.FrmPadding.Right,
                                                              this.FrmPadding.Top,
                                                              this.FrmPadding.Right,
                                                              imageHeight);
            Bitmap backImageMiddleMiddle = SkinFormHelper.CropBitmap(bitmap,
                                                              this.FrmPadding.Left,
                                                              this.FrmPadding.Top,
                                                              imageWidth,
                                                              imageHeight);

            Bitmap backgroundImage = new Bitmap(backImagePreviewSize.Width, backImagePreviewSize.Height);

            Graphics g = Graphics.FromImage(backgroundImage);
            // Nearest-neighbor sampling with a half-pixel offset stops the stretched strips from
            // blending in pixels from outside their source rectangle at the edges.
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            // Cleared to transparent, so any pixel no slice covers stays see-through.
            g.Clear(Color.Transparent);

            #region 开始绘制背景
            int backImageTopLeftX = 0;
            int backImageTopLeftY = 0;

            // Right and bottom pieces are anchored to the far edges of the target, set in from
            // them by FrmPadding.
            int backImageTopRightX = backImagePreviewSize.Width - this.FrmPadding.Right;
            int backImageTopRightY = 0;

            int backImageTopMiddleX = this.FrmPadding.Left;
            int backImageTopMiddleY = 0;
            int backImageTopMiddleRectWidth = backImagePreviewSize.Width - this.FrmPadding.Left - this.FrmPadding.Right;
            int backImageTopMiddleRectHeight = backImageTopMiddle.Height;

            int backImageBottomLeftX = 0;
            int backImageBottomLeftY = backImagePreviewSize.Height - this.FrmPadding.Bottom;

            int backImageBottomRightX = backImagePreviewSize.Width - this.FrmPadding.Right;
            int backImageBottomRightY = backImagePreviewSize.Height - this.FrmPadding.Bottom;

            int backImageBottomMiddleX = this.FrmPadding.Left;
            int backImageBottomMiddleY = backImagePreviewSize.Height - this.FrmPadding.Bottom;
            int backImageBottomMiddleRectWidth = backImagePreviewSize.Width - this.FrmPadding.Left - this.FrmPadding.Right;
            int backImageBottomMiddleRectHeight = backImageBottomMiddle.Height;

            int backImageMiddleLeftX = 0;
            int backImageMiddleLeftY = this.FrmPadding.Top;
            int backImageMiddleLeftRectWidth = backImageMiddleLeft.Width;
            int backImageMiddleLeftRectHeight = backImagePreviewSize.Height - this.FrmPadding.Top - this.FrmPadding.Bottom;

            int backImageMiddleRightX = backImagePreviewSize.Width - this.FrmPadding.Right;
            int backImageMiddleRightY = this.FrmPadding.Top;
            int backImageMiddleRightRectWidth = backImageMiddleRight.Width;
            int backImageMiddleRightRectHeight = backImagePreviewSize.Height - this.FrmPadding.Top - this.FrmPadding.Bottom;

            int backImageMiddleMiddleX = this.FrmPadding.Left;
            int backImageMiddleMiddleY = this.FrmPadding.Top;
            int backImageMiddleMiddleRectWidth = backImagePreviewSize.Width - this.FrmPadding.Left - this.FrmPadding.Right;
            int backImageMiddleMiddleRectHeight = backImagePreviewSize.Height - this.FrmPadding.Top - this.FrmPadding.Bottom;

            // Corners are drawn at native size. The other pieces use the rectangle overload, which
            // scales the whole cropped slice into the target rectangle.
            g.DrawImage(backImageTopLeft, new Point(backImageTopLeftX, backImageTopLeftY));
            g.DrawImage(backImageTopRight, new Point(backImageTopRightX, backImageTopRightY));
            g.DrawImage(backImageTopMiddle,
                        new Rectangle(backImageTopMiddleX, backImageTopMiddleY, backImageTopMiddleRectWidth, backImageTopMiddleRectHeight),
                        new Rectangle(0, 0, backImageTopMiddle.Width, backImageTopMiddle.Height),
                        GraphicsUnit.Pixel);

            g.DrawImage(backImageBottomLeft, new Point(backImageBottomLeftX, backImageBottomLeftY));
            g.DrawImage(backImageBottomRight, new Point(backImageBottomRightX, backImageBottomRightY));
            g.DrawImage(backImageBottomMiddle,
                         new Rectangle(backImageBottomMiddleX, backImageBottomMiddleY, backImageBottomMiddleRectWidth, backImageBottomMiddleRectHeight),
                         new Rectangle(0, 0, backImageBottomMiddle.Width, backImageBottomMiddle.Height),
                         GraphicsUnit.Pixel);

            g.DrawImage(backImageMiddleLeft,
                        new Rectangle(backImageMiddleLeftX, backImageMiddleLeftY, backImageMiddleLeftRectWidth, backImageMiddleLeftRectHeight),
                        new Rectangle(0, 0, backImageMiddleLeft.Width, backImageMiddleLeft.Height),
                        GraphicsUnit.Pixel);
            g.DrawImage(backImageMiddleRight,
                        new Rectangle(backImageMiddleRightX, backImageMiddleRightY, backImageMiddleRightRectWidth, backImageMiddleRightRectHeight),
                        new Rectangle(0, 0, backImageMiddleRight.Width, backImageMiddleRight.Height),
                        GraphicsUnit.Pixel);

            g.DrawImage(backImageMiddleMiddle,
                        new Rectangle(backImageMiddleMiddleX, backImageMiddleMiddleY, backImageMiddleMiddleRectWidth, backImageMiddleMiddleRectHeight),
                        new Rectangle(0, 0, backImageMiddleMiddle.Width, backImageMiddleMiddle.Height),
                        GraphicsUnit.Pixel);
            #endregion


            g.Dispose();
            #endregion

            return backgroundImage;
        }

        #endregion Method

        #region Hide Property

        /// <summary>
        /// Hidden from the designer, the property grid and editor completion. The setter ignores
        /// the given value and always stores None.
        /// </summary>
        [BrowsableAttribute(false), EditorBrowsableAttribute(EditorBrowsableState.Never), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public new FormBorderStyle FormBorderStyle {
            get {
                return base.FormBorderStyle;
            }
            set {
                base.FormBorderStyle = FormBorderStyle.None;
            }
        }

        /// <summary>
        /// Hidden the same way. Any assigned value is discarded and CenterParent is stored instead;
        /// OnPaint places the form through Location.
        /// </summary>
        [BrowsableAttribute(false), EditorBrowsableAttribute(EditorBrowsableState.Never), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public new FormStartPosition StartPosition {
            get {
                return base.StartPosition;
            }
            set {
                base.StartPosition = FormStartPosition.CenterParent;
            }
        }

        /// <summary>
        /// Hidden the same way. The setter always stores false, so the popup stays out of the
        /// taskbar.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public new bool ShowInTaskbar {
            get {
                return base.ShowInTaskbar;
            }
            set {
                base.ShowInTaskbar = false;
            }
        }

        #endregion Hide Property
    }
}
