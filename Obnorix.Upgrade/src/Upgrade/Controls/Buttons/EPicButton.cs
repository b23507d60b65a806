/*
 * Draws a label-based button whose background is cut from one horizontal strip of equal-width
 * frames, one frame per visual state, and whose text colour comes from a ForeColors set. Mouse,
 * focus and enable events pick a state and map it through GetImageIndex to a 1-based frame.
 * GetBackImage then renders that frame at the control's size into a new bitmap, which is assigned
 * to BackgroundImage. OnBackgroundImageChanged disposes the bitmap it replaces, provided this
 * control generated it. OnPaint draws only the optional icon and the centred text over that
 * background, resolving the state again from the focus and enabled flags, and the strip's height
 * fixes the control's height.
 */
namespace Obnorix.Upgrade.Controls.Buttons
{
    using Obnorix.Upgrade.Helpers;
    using Obnorix.Upgrade.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class EPicButton : Label
    {
        /// <summary>
        /// Gap in pixels between the icon and the nearer control edge; it is also added to the icon
        /// width when the text area is narrowed.
        /// </summary>
        private static readonly int ICON_MARGIN = 5;
        private static readonly int CROP_W = 5;
        private ToolTip toolTip;
        /// <summary>
        /// The strip as set by the caller, which may be null; _drawBackImage is what is actually
        /// cut, and it falls back to the embedded default strip.
        /// </summary>
        private Image _backBitmap;
        /// <summary>
        /// _ownedBackImage is the generated bitmap now shown as BackgroundImage, which this control
        /// disposes later; _newBackImage is the last bitmap GetBackImage produced, used to
        /// recognise it when it arrives in OnBackgroundImageChanged.
        /// </summary>
        private Image _ownedBackImage;
        private Image _newBackImage;
        private Image _drawBackImage = Obnorix.Upgrade.Properties.Resources.btn_common_bg;
        /// <summary>
        /// Last state chosen by the event handlers; OnPaint may replace it with Focus, Normal or
        /// Disable before choosing the text colour.
        /// </summary>
        private EButtonState EButtonState = Obnorix.Upgrade.Controls.Buttons.EButtonState.Normal;
        private BackBitmapType _backBitmapType = Obnorix.Upgrade.Controls.Buttons.BackBitmapType.ThourImages;
        private bool _isBackImageStreach = true;
        private Bitmap _icon;
        private HorizontalAlignment _iconHAlign;
        private ForeColors _foreColors = new ForeColors();
        private int _leftRightPadding = 5;
        private bool _showToolTip;
        private string _toolTipMessage;
        /// <summary>
        /// 1-based frame positions within the strip; GetBackImage subtracts one to get the frame
        /// offset.
        /// </summary>
        public readonly int INDEX_IMG_DISABLED = 4;
        public readonly int INDEX_IMG_DOWN = 3;
        public readonly int INDEX_IMG_NORMAL = 1;
        public readonly int INDEX_IMG_OVER = 2;
        /// <summary>
        /// Only a four-frame strip has a disabled frame; setting BackBitmapType to anything else
        /// clears this flag, and nothing sets it back.
        /// </summary>
        private bool _useCustomDisabledStyle = true;
        private Font _font = new Font("宋体", 10f, FontStyle.Regular);

        public EPicButton()
        {
            // Selectable lets the label take focus, which the focus frame and OnGotFocus depend
            // on; the other flags buffer the custom painting and repaint on every resize.
            base.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.Selectable | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        protected override void OnBackgroundImageChanged(EventArgs e)
        {
            // The new image is kept as owned only if it is the one GetBackImage just made. The
            // previous owned bitmap is disposed unless it is still the one displayed, so an
            // externally assigned image is never disposed here, but assigning one still releases
            // the last generated bitmap.
            Image previous = this._ownedBackImage;
            this._ownedBackImage = (this.BackgroundImage == this._newBackImage) ? this._newBackImage : null;
            if ((previous != null) && (previous != this.BackgroundImage))
            {
                previous.Dispose();
            }
            base.Invalidate();
            base.OnBackgroundImageChanged(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // When disabling with _useCustomDisabledStyle (a four-frame strip), the background
            // switches to the disabled frame. Otherwise the background is left as it is, and only
            // the text colour changes in OnPaint.
            if (!base.Enabled)
            {
                if (this._useCustomDisabledStyle)
                {
                    this.BackgroundImage = this.GetBackImage(this.GetImageIndex(Obnorix.Upgrade.Controls.Buttons.EButtonState.Disable));
                }
            }
            else if (base.Focused)
            {
                this.BackgroundImage = this.GetBackImage(this.GetImageIndex(Obnorix.Upgrade.Controls.Buttons.EButtonState.Focus));
            }
            else
            {
                this.BackgroundImage = this.GetBackImage(this.GetImageIndex(Obnorix.Upgrade.Controls.Buttons.EButtonState.Normal));
            }
            base.OnEnabledChanged(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            this.BackgroundImage = this.GetBackImage(this.GetImageIndex(Obnorix.Upgrade.Controls.Buttons.EButtonState.Focus));
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            this.BackgroundImage = this.GetBackImage(this.GetImageIndex(Obnorix.Upgrade.Controls.Buttons.EButtonState.Normal));
            base.OnLostFocus(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // Only the left button changes the frame and state; for any other button the base is
            // not called, so no MouseDown event is raised.
            if ((mevent.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                this.BackgroundImage = this.GetBackImage(this.GetImageIndex(Obnorix.Upgrade.Controls.Buttons.EButtonState.MouseDown));
                this.EButtonState = Obnorix.Upgrade.Controls.Buttons.EButtonState.MouseDown;
                base.OnMouseDown(mevent);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (this.ShowToolTip)
            {
                if (this.toolTip == null)
                {
                    // The ToolTip is created on the first hover and then reused; each entry
                    // reactivates it and reassigns the message, so changes to ToolTipMessage show
                    // on the next hover.
                    this.toolTip = new ToolTip();
                }
                this.toolTip.Active = true;
                this.toolTip.SetToolTip(this, this.ToolTipMessage);
            }
            this.BackgroundImage = this.GetBackImage(this.GetImageIndex(Obnorix.Upgrade.Controls.Buttons.EButtonState.MouseOver));
            this.EButtonState = Obnorix.Upgrade.Controls.Buttons.EButtonState.MouseOver;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (this.ShowToolTip && (this.toolTip != null))
            {
                // Deactivated rather than disposed, so the next OnMouseEnter can reuse it.
                this.toolTip.Active = false;
            }
            this.BackgroundImage = this.GetBackImage(this.GetImageIndex(Obnorix.Upgrade.Controls.Buttons.EButtonState.Normal));
            this.EButtonState = Obnorix.Upgrade.Controls.Buttons.EButtonState.Normal;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if ((mevent.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // The pointer is still over the button after a release, so the hover frame is
                // shown, while the stored state returns to Normal.
                this.BackgroundImage = this.GetBackImage(this.GetImageIndex(Obnorix.Upgrade.Controls.Buttons.EButtonState.MouseOver));
                this.EButtonState = Obnorix.Upgrade.Controls.Buttons.EButtonState.Normal;
                base.OnMouseUp(mevent);
            }
        }

        /// <summary>
        /// The base paint is not called; the frame comes from BackgroundImage, painted as the
        /// background, and this method adds only the icon and the text.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Size size;
            Graphics graphics = e.Graphics;
            Rectangle clientRectangle = base.ClientRectangle;
            // Focus takes over from hover and Normal but not from a press; once focus is lost, a
            // leftover Focus state drops back to Normal.
            if (base.Focused)
            {
                if (this.EButtonState != Obnorix.Upgrade.Controls.Buttons.EButtonState.MouseDown)
                {
                    this.EButtonState = Obnorix.Upgrade.Controls.Buttons.EButtonState.Focus;
                }
            }
            else if (this.EButtonState == Obnorix.Upgrade.Controls.Buttons.EButtonState.Focus)
            {
                this.EButtonState = Obnorix.Upgrade.Controls.Buttons.EButtonState.Normal;
            }
            // Disabled overrides every other state; after re-enabling, a leftover Disable falls
            // back to Normal so the text colour follows events again.
            if (!base.Enabled)
            {
                this.EButtonState = Obnorix.Upgrade.Controls.Buttons.EButtonState.Disable;
            }
            else if (this.EButtonState == Obnorix.Upgrade.Controls.Buttons.EButtonState.Disable)
            {
                this.EButtonState = Obnorix.Upgrade.Controls.Buttons.EButtonState.Normal;
            }
            Color foreColor = GetForeColor(this.EButtonState);
            int x = 0;
            // The text fills the whole client area unless an icon takes space from one side.
            RectangleF layoutRectangle = new RectangleF(clientRectangle.Location, clientRectangle.Size);
            if (this.Icon != null)
            {
                if (this.IconHAlign == HorizontalAlignment.Left)
                {
                    // A left icon is centred vertically, 5 px from the left edge. With a 16-px
                    // icon the text rectangle starts at x = 21 and loses 21 px of width, so the
                    // centred text moves away from the icon.
                    graphics.DrawImage(this.Icon, new Point(ICON_MARGIN, (base.Height - this.Icon.Height) / 2));
                    x = this.Icon.Width + ICON_MARGIN;
                    Point point = clientRectangle.Location;
                    point = new Point(point.X + x, clientRectangle.Location.Y);
                    size = clientRectangle.Size;
                    layoutRectangle = new RectangleF(point, new Size(size.Width - x, clientRectangle.Size.Height));
                }
                else
                {
                    // A right icon is mirrored, 5 px from the right edge; the text rectangle keeps
                    // x = 0 and loses the same icon-plus-margin width on the right.
                    graphics.DrawImage(this.Icon, new Point((base.Width - this.Icon.Width) - ICON_MARGIN, (base.Height - this.Icon.Height) / 2));
                    x = this.Icon.Width + ICON_MARGIN;
                    size = clientRectangle.Size;
                    layoutRectangle = new RectangleF(clientRectangle.Location, new Size(size.Width - x, clientRectangle.Size.Height));
                }
            }
            // The text is centred both ways in the layout rectangle; RightToLeft sets only the
            // reading direction, not the alignment.
            if ((this.Text != null) && (this.Text != ""))
            {
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                if (this.RightToLeft == RightToLeft.Yes)
                {
                    format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                }
                SolidBrush brush = new SolidBrush(foreColor);
                graphics.DrawString(this.Text, this.Font, brush, layoutRectangle, format);
                brush.Dispose();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            // The height always snaps to the strip height. Without stretching, the width also
            // snaps to one frame, so the frame is copied whole with no slicing: a 400-px
            // four-frame strip fixes the width at 100.
            if (this.IsBackImageStreach)
            {
                base.Size = new Size(base.Width, this._drawBackImage.Height);
            }
            else
            {
                base.Size = new Size(this._drawBackImage.Width / ((int)this.BackBitmapType), this._drawBackImage.Height);
            }
            // The background is rebuilt at the new size, and OnBackgroundImageChanged disposes the
            // previous generated bitmap.
            this.BackgroundImage = this.GetBackImage(this.GetImageIndex(this.EButtonState));
            base.OnResize(e);
        }

        /// <summary>
        /// Maps a state to a 1-based frame for the current layout. Two frames: hover or focus use
        /// frame 2, everything else frame 1. Three frames: hover or focus 2, pressed 3, otherwise
        /// 1. Four frames: hover 2, pressed or focus 3, disabled 4, otherwise 1.
        /// </summary>
        private int GetImageIndex(EButtonState EButtonState)
        {
            switch (this.BackBitmapType)
            {
                case BackBitmapType.TwoImages:
                    if (((EButtonState == Obnorix.Upgrade.Controls.Buttons.EButtonState.MouseOver) || (EButtonState == Obnorix.Upgrade.Controls.Buttons.EButtonState.Focus)))
                    {
                        return this.INDEX_IMG_OVER;
                    }
                    return this.INDEX_IMG_NORMAL;

                case BackBitmapType.ThreeImages:
                    switch (EButtonState)
                    {
                        case Obnorix.Upgrade.Controls.Buttons.EButtonState.MouseOver:
                        case Obnorix.Upgrade.Controls.Buttons.EButtonState.Focus:
                            return this.INDEX_IMG_OVER;

                        case Obnorix.Upgrade.Controls.Buttons.EButtonState.MouseDown:
                            return this.INDEX_IMG_DOWN;
                    }
                    // A state with no frame in a three-frame strip, Disable included, breaks out
                    // to the Normal frame below.
                    break;

                default:
                    switch (EButtonState)
                    {
                        case Obnorix.Upgrade.Controls.Buttons.EButtonState.MouseOver:
                            return this.INDEX_IMG_OVER;

                        case Obnorix.Upgrade.Controls.Buttons.EButtonState.MouseDown:
                        case Obnorix.Upgrade.Controls.Buttons.EButtonState.Focus:
                            return this.INDEX_IMG_DOWN;

                        case Obnorix.Upgrade.Controls.Buttons.EButtonState.Disable:
                            return this.INDEX_IMG_DISABLED;
                    }
                    break;
            }
            return this.INDEX_IMG_NORMAL;
        }

        /// <summary>
        /// Public, so callers can ask for the colour of any state; Normal and any state not listed
        /// get NormalColor.
        /// </summary>
        public System.Drawing.Color GetForeColor(EButtonState btnState)
        {
            switch (btnState)
            {
                case Obnorix.Upgrade.Controls.Buttons.EButtonState.MouseOver:
                    return this.ForeColors.MouseOverColor;

                case Obnorix.Upgrade.Controls.Buttons.EButtonState.MouseDown:
                    return this.ForeColors.MouseDownColor;

                case Obnorix.Upgrade.Controls.Buttons.EButtonState.Disable:
                    return this.ForeColors.DisableColor;

                case Obnorix.Upgrade.Controls.Buttons.EButtonState.Focus:
                    return this.ForeColors.FocusColor;
            }
            return this.ForeColors.NormalColor;
        }

        /// <summary>
        /// Builds a new bitmap as wide as the control and as tall as the strip from one frame. The
        /// frame width is the strip width divided by the layout's integer value, and the frame
        /// starts at width × (index − 1): a 400-px four-frame strip gives 100-px frames, and index
        /// 3 starts at x = 200. The bitmap is owned through OnBackgroundImageChanged once it is
        /// assigned.
        /// </summary>
        private Bitmap GetBackImage(int imageIndex)
        {
            int width = _drawBackImage.Width / (int)this.BackBitmapType;
            int num3 = width * (imageIndex - 1);
            Bitmap image = new Bitmap(base.Width, this._drawBackImage.Height);
            Graphics graphics = Graphics.FromImage(image);
             Bitmap bitmap;
            // When the control is exactly one frame wide, the frame is copied whole.
            if (base.Width == width)
            {
                Color backColor = this.BackColor;
                // With a transparent BackColor the bitmap is not cleared, so transparent parts of
                // the frame stay transparent.
                if (!backColor.Equals(Color.Transparent))
                {
                    graphics.Clear(this.BackColor);
                }
                bitmap = SkinFormHelper.CropBitmap((Bitmap)_drawBackImage, num3, 0, base.Width, this._drawBackImage.Height);
                graphics.DrawImage(bitmap, new Point(0, 0));
                bitmap.Dispose();
            }
            else
            {
                // Otherwise the frame is cut in three: fixed left and right caps LeftRightPadding
                // wide and a middle piece tiled across the rest. With padding 5, a 100-px frame at
                // x = 200 and a 160-px control, the caps come from 200–205 and 295–300, the right
                // cap lands at x = 155, and the 90-px middle fills x = 5 to 155.
                Bitmap bitmap2 = SkinFormHelper.CropBitmap((Bitmap)_drawBackImage, num3, 0, LeftRightPadding, this._drawBackImage.Height);
                Bitmap bitmap3 = SkinFormHelper.CropBitmap((Bitmap)_drawBackImage, (num3 + width) - LeftRightPadding, 0, LeftRightPadding, this._drawBackImage.Height);
                Bitmap bitmap4 = SkinFormHelper.CropBitmap((Bitmap)_drawBackImage, num3 + LeftRightPadding, 0, width - (LeftRightPadding * 2), this._drawBackImage.Height);
                if (!this.BackColor.Equals(Color.Transparent))
                {
                    graphics.Clear(this.BackColor);
                }
                graphics.DrawImage(bitmap2, 0, 0);
                graphics.DrawImage(bitmap3, base.Width - LeftRightPadding, 0);
                System.Drawing.TextureBrush brush = new System.Drawing.TextureBrush(bitmap4);
                // TileFlipX mirrors every second tile, so the edges of neighbouring middle tiles
                // meet their mirror images rather than a hard seam.
                brush.WrapMode = System.Drawing.Drawing2D.WrapMode.TileFlipX;
                graphics.FillRectangle(brush, new Rectangle(LeftRightPadding, 0, base.Width - (2 * LeftRightPadding), base.Height));
                brush.Dispose();
                bitmap2.Dispose();
                bitmap3.Dispose();
                bitmap4.Dispose();
            }
            graphics.Dispose();
            // Recorded so OnBackgroundImageChanged can recognise this bitmap as one to own and
            // later dispose.
            this._newBackImage = image;
            return image;
        }

        /// <summary>
        /// AutoSize is pinned to false and hidden, since OnResize sets the size from the strip.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public override bool AutoSize
        {
            get
            {
                return false;
            }
            set
            {
                base.AutoSize = false;
            }
        }

        [Description("四态图片按钮背景"), Category("melrovex"), DefaultValue((string)null)]
        public Image BackBitmap
        {
            get
            {
                return this._backBitmap;
            }
            set
            {
                this._backBitmap = value;
                // A null strip falls back to the embedded default. Setting Height raises a resize
                // when the value changes, and OnResize then rebuilds the background from the new
                // strip.
                this._drawBackImage = (value == null) ? Obnorix.Upgrade.Properties.Resources.btn_common_bg : value;
                base.Height = this._drawBackImage.Height;
            }
        }
        [DefaultValue(Obnorix.Upgrade.Controls.Buttons.BackBitmapType.ThourImages), Category("melrovex"), Description("按钮背景图片样式（四态还是两态图）")]
        public BackBitmapType BackBitmapType
        {
            get
            {
                return this._backBitmapType;
            }
            set
            {
                this._backBitmapType = value;
                // Only the four-frame layout has a disabled frame, so any other layout turns the
                // custom disabled look off, and it stays off.
                if (this._backBitmapType != Obnorix.Upgrade.Controls.Buttons.BackBitmapType.ThourImages)
                {
                    this._useCustomDisabledStyle = false;
                }
                base.Height = this._drawBackImage.Height;
                // Rebuilt at once, because both the frame width and the index depend on the
                // layout.
                this.BackgroundImage = this.GetBackImage(this.GetImageIndex(this.EButtonState));
            }
        }
        [DefaultValue((string)null), Description("按钮左/右侧图标"), Category("melrovex")]
        public Bitmap Icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                this._icon = value;
            }
        }
        [Description("图标位置"), DefaultValue(HorizontalAlignment.Left), Category("melrovex")]
        public HorizontalAlignment IconHAlign
        {
            get
            {
                return this._iconHAlign;
            }
            set
            {
                this._iconHAlign = value;
            }
        }
        [DefaultValue(true), Category("melrovex"), Description("背景图是否需要拉伸")]
        public bool IsBackImageStreach
        {
            get
            {
                return this._isBackImageStreach;
            }
            set
            {
                this._isBackImageStreach = value;
                // Turning stretching off narrows the control to one frame; turning it on leaves
                // the width as it is.
                if (!value)
                {
                    base.Width = this._drawBackImage.Width / ((int)this.BackBitmapType);
                }
                // Outside design mode this setter forces no repaint.
                if (base.DesignMode)
                {
                    base.Invalidate();
                }
            }
        }
        [Category("melrovex"), Description("文字字")]
        public override Font Font
        {
            get
            {
                return this._font;
            }
            set
            {
                // Kept in both the field and the base, so the text drawn in OnPaint and the base
                // Label use the same font; the field's default is a 10-pt regular font.
                this._font = base.Font = value;
            }
        }

        [Description("字体颜色"), Category("melrovex")]
        public ForeColors ForeColors
        {
            get
            {
                return this._foreColors;
            }
            set
            {
                this._foreColors = value;
            }
        }

        /// <summary>
        /// By designer convention the colours are written to generated code only when they differ
        /// from a default ForeColors under its five-colour Equals; ResetForeColors restores that
        /// default.
        /// </summary>
        public bool ShouldSerializeForeColors()
        {
            return !new ForeColors().Equals(this.ForeColors);
        }

        public void ResetForeColors()
        {
            this.ForeColors = new ForeColors();
        }

        [DefaultValue(5), Description("左右侧距离，字体从当前位置开始"), Category("melrovex")]
        public int LeftRightPadding
        {
            get
            {
                return this._leftRightPadding;
            }
            set
            {
                // The value becomes 1 if it is below 1 or if the two caps would cover a whole
                // frame. With a 100-px frame, 49 is kept while 50 becomes 1, since 50 × 2 = 100 ≥
                // 100. For frames wider than two pixels, this keeps the middle slice in
                // GetBackImage at least one pixel wide.
                if (((value < 1) || ((value * 2) >= (this._drawBackImage.Width / ((int)this.BackBitmapType)))))
                {
                    value = 1;
                }
                this._leftRightPadding = value;
            }
        }
        /// <summary>
        /// Read only in OnMouseEnter and OnMouseLeave; changing it has no effect on a tooltip until
        /// the next hover.
        /// </summary>
        [DefaultValue(false), Category("melrovex"), Description("是否显示ToolTip")]
        public bool ShowToolTip
        {
            get
            {
                return this._showToolTip;
            }
            set
            {
                this._showToolTip = value;
            }
        }
        [DefaultValue((string)null), Category("melrovex"), Description("ToolTip信息")]
        public string ToolTipMessage
        {
            get
            {
                return this._toolTipMessage;
            }
            set
            {
                this._toolTipMessage = value;
            }
        }
    }
}
