/*
 * A custom-painted WinForms button whose background comes from one image holding several state
 * frames side by side. The integer value of BackBitmapType is used as the frame count. Mouse
 * handlers record a visual state in a private field and invalidate. OnPaint first folds focus and
 * the enabled flag into that state. It then maps the state to a frame index and draws that frame,
 * an optional icon and centered text in the state's color. OnResize pins the height to the
 * background image. When stretching is on, PaintBackground draws fixed-width end caps and fills
 * the middle. Several inherited appearance members are hidden from the designer.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Obnorix.Upgrade.Helpers;
using Obnorix.Upgrade.Properties;

#endregion

namespace Obnorix.Upgrade.Controls.Buttons
{
    public class EButton : Button
    {
        /// <summary>
        /// Gap in pixels between the icon and the button edge; it is also added to the space the
        /// text gives up to the icon.
        /// </summary>
        private static readonly int ICON_MARGIN = 5;
        private Image _backImage;
        /// <summary>
        /// Its integer value divides the strip width to get one frame's width, so it must match how
        /// many frames the image really holds.
        /// </summary>
        private BackBitmapType _backBitmapType = BackBitmapType.ThourImages;
        /// <summary>
        /// The image that is actually painted: BackImage when set, otherwise the built-in strip, so
        /// painting never sees null here.
        /// </summary>
        private Image _drawBackImage = Resources.btn_common_bg;
        private bool _isBackImageStreach = true;
        private int _leftRightPadding = 5;
        private ForeColors _foreColors = new ForeColors();
        /// <summary>
        /// When false, a disabled button is drawn by the base Button instead of the disabled frame;
        /// setting any BackBitmapType other than ThourImages clears it.
        /// </summary>
        private bool _useCustomDisabledStyle = true;

        /// <summary>
        /// Frame positions in the strip are 1-based, so frame n starts at frameWidth*(n-1).
        /// </summary>
        public readonly int INDEX_IMG_NORMAL = 1;
        public readonly int INDEX_IMG_OVER = 2;
        public readonly int INDEX_IMG_DOWN = 3;
        public readonly int INDEX_IMG_DISABLED = 4;
        /// <summary>
        /// The current visual state, set by the mouse handlers and corrected for focus and Enabled
        /// at the start of every OnPaint.
        /// </summary>
        private EButtonState EButtonState = EButtonState.Normal;

        private Bitmap _icon;
        private bool _iconMulti;
        private HorizontalAlignment _iconHAlign;
        private bool _showToolTip;
        private ToolTip toolTip;
        private string _toolTipMessage;
        private Font _font = new Font("宋体", 10);

        /// <summary>
        /// Starts as one frame of the built-in strip; it is only kept in step when the size is set
        /// through this class's Size.
        /// </summary>
        private Size _size = new Size(Resources.btn_common_bg.Width/4, Resources.btn_common_bg.Height);

        public EButton()
        {
            // UserPaint hands all drawing to OnPaint, and double buffering keeps the frequent
            // Invalidate calls from mouse moves from flickering.
            SetStyle(ControlStyles.UserPaint
                     | ControlStyles.ResizeRedraw
                     | ControlStyles.Selectable
                     | ControlStyles.SupportsTransparentBackColor
                     | ControlStyles.AllPaintingInWmPaint
                     | ControlStyles.OptimizedDoubleBuffer, true);
        }

        [Description("四态图片按钮背景")]
        [Category("melrovex")]
        [DefaultValue(null)]
        public Image BackImage
        {
            get { return _backImage; }
            set
            {
                _backImage = value;
                // A null value falls back to the built-in strip, and the height follows the new
                // image.
                _drawBackImage = (value == null ? Resources.btn_common_bg : value);
                Height = _drawBackImage.Height;
                // Assigning the property to itself reruns the setter's check against the new frame
                // width; for example, padding 5 against a frame 8 wide gives 10 >= 8 and resets to
                // 1.
                LeftRightPadding = LeftRightPadding;
                Invalidate();
            }
        }

        [Description("按钮背景图片样式（四态还是两态图）")]
        [DefaultValue(BackBitmapType.ThourImages)]
        [Category("melrovex")]
        public BackBitmapType BackBitmapType
        {
            get
            {
                return this._backBitmapType;
            }
            set
            {
                this._backBitmapType = value;
                if (this._backBitmapType != BackBitmapType.ThourImages)
                {
                    this._useCustomDisabledStyle = false;
                }
                // A different frame count changes the frame width, so the height is reapplied and
                // the padding rechecked, as in BackImage.
                Height = this._drawBackImage.Height;
                LeftRightPadding = LeftRightPadding;
                Invalidate();
            }
        }

        [Description("背景图是否需要拉伸")]
        [Category("melrovex")]
        [DefaultValue(true)]
        public bool IsBackImageStreach
        {
            get { return this._isBackImageStreach; }
            set
            {
                this._isBackImageStreach = value;
                if (!value)
                {
                    // With stretching off, the width snaps to exactly one frame so PaintBackground
                    // takes its direct-draw path; OnResize keeps it there afterwards.
                    Width = _drawBackImage.Width/(int) BackBitmapType;
                }
                if (DesignMode)
                {
                    Invalidate();
                }
            }
        }

        [DefaultValue(5)]
        [Category("melrovex")]
        [Description("左右侧距离，字体从当前位置开始")]
        public int LeftRightPadding
        {
            get { return this._leftRightPadding; }
            set
            {
                // Padding must be at least 1 and both caps must fit inside one frame; otherwise it
                // is reset to 1 rather than clamped. With a 400-wide, four-frame strip the frame
                // is 100, so 49 is kept and 50 becomes 1. The field's initial value of 5 is never
                // checked.
                if (value < 1 || (value*2 >= _drawBackImage.Width/(int) BackBitmapType))
                {
                    value = 1;
                }
                this._leftRightPadding = value;
            }
        }

        [Description("字体颜色")]
        [Category("melrovex")]
        public ForeColors ForeColors
        {
            get { return this._foreColors; }
            set
            {
                this._foreColors = value;
            }
        }

        /// <summary>
        /// Designer convention: the colors are written to the form's code only when they differ
        /// from a fresh ForeColors, compared through its Equals.
        /// </summary>
        protected bool ShouldSerializeForeColors()
        {
            return !new ForeColors().Equals(ForeColors);
        }

        /// <summary>
        /// Designer "Reset" restores the default color set.
        /// </summary>
        protected void ResetForeColors()
        {
            ForeColors = new ForeColors();
        }

        [Description("按钮左/右侧图标")]
        [DefaultValue(null)]
        [Category("melrovex")]
        public Bitmap Icon
        {
            get { return _icon; }
            set { this._icon = value; }
        }

        [Description("是否支持多态，如果支持，应该与背景的组合一致")]
        [Category("melrovex")]
        [DefaultValue(false)]
        public bool IconMulti
        {
            get { return this._iconMulti; }
            set { this._iconMulti = value; }
        }

        [Description("图标位置")]
        [Category("melrovex")]
        [DefaultValue(HorizontalAlignment.Left)]
        public HorizontalAlignment IconHAlign
        {
            get { return _iconHAlign; }
            set { this._iconHAlign = value; }
        }

        [Category("melrovex")]
        [DefaultValue(false)]
        [Description("是否显示ToolTip")]
        public bool ShowToolTip
        {
            get { return this._showToolTip; }
            set { this._showToolTip = value; }
        }

        [Description("ToolTip信息")]
        [DefaultValue(null)]
        [Category("melrovex")]
        public string ToolTipMessage
        {
            get { return this._toolTipMessage; }
            set { this._toolTipMessage = value; }
        }

        public override Font Font
        {
            // Returns the private font, which both the designer and OnPaint's DrawString read.
            get
            {
                return this._font;
            }
            set
            {
                // Writes both the base font and the private copy so they stay in step.
                _font = base.Font = value;
            }
        }

        /// <summary>
        /// Hides Control.Size, so only callers using the EButton type update _size; OnResize goes
        /// through this member to keep it current.
        /// </summary>
        public new Size Size
        {
            get
            {
                return _size;
            }
            set
            {
                base.Size = _size = value;
            }
        }

        /// <summary>
        /// The base appearance members below are shadowed by plain auto-properties hidden from the
        /// designer. Painting reads BackImage and ForeColors instead, so values put here have no
        /// visible effect.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public override Image BackgroundImage { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public override ImageLayout BackgroundImageLayout { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public new Image Image { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public override Color ForeColor { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)]
        public new bool UseVisualStyleBackColor { get; set; }

        public void SetEnabled(bool isEnabled)
        {
            Enabled = isEnabled;
            // Repaints so OnPaint can switch to or from the Disable state.
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (ShowToolTip)
            {
                // The tooltip is created lazily once. It is reactivated and given the current
                // message on every entry, so later changes to ToolTipMessage take effect.
                if (toolTip == null)
                {
                    toolTip = new ToolTip();
                }
                this.toolTip.Active = true;
                this.toolTip.SetToolTip(this, ToolTipMessage);
            }
            this.EButtonState = EButtonState.MouseOver;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (ShowToolTip && toolTip != null)
            {
                toolTip.Active = false;
            }
            // Leaving always returns to Normal, even while the button is still held down.
            this.EButtonState = EButtonState.Normal;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Non-left buttons return before base.OnMouseDown, so MouseDown handlers never see
            // right or middle presses.
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left)
            {
                return;
            }
            this.EButtonState = EButtonState.MouseDown;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Releasing goes back to Normal rather than MouseOver; if the button has focus,
                // OnPaint then turns this into Focus.
                this.EButtonState = EButtonState.Normal;
            }
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // A disabled button without the custom style is left to the standard Button rendering.
            if (!Enabled && !_useCustomDisabledStyle)
            {
                base.OnPaint(e);
                return;
            }
            // Focus replaces Normal or MouseOver but not a press in progress; losing focus turns a
            // leftover Focus back into Normal.
            if (Focused)
            {
                if (EButtonState != EButtonState.MouseDown)
                {
                    this.EButtonState = EButtonState.Focus;
                }
            }
            else
            {
                if (this.EButtonState == EButtonState.Focus)
                {
                    this.EButtonState = EButtonState.Normal;
                }
            }
            // Disable overrides every other state, and re-enabling drops back to Normal until the
            // mouse moves again.
            if (!Enabled)
            {
                this.EButtonState = EButtonState.Disable;
            }
            else
            {
                if (this.EButtonState == EButtonState.Disable)
                {
                    this.EButtonState = EButtonState.Normal;
                }
            }
            Color txtColor = GetForeColor(this.EButtonState);
            Rectangle drawRectangle = this.ClientRectangle;
            Graphics g = e.Graphics;
            // For example, in four-frame mode a focused, unpressed button maps to Focus, which
            // GetImageIndex turns into INDEX_IMG_DOWN (3).
            int imageIndex = GetImageIndex(this.EButtonState);
            PaintBackground(g, imageIndex);
            int iconX = 0;
            RectangleF r;
            if (this.Icon != null)
            {
                Bitmap bitmap = null;
                if (this.IconMulti)
                {
                    // A multi-state icon is cut into as many frames as the background; a 64-wide
                    // icon with four frames gives 16-wide frames, and the over frame (index 2)
                    // starts at x 16.
                    int width = this.Icon.Width/(int) BackBitmapType;
                    int index = width*(imageIndex - 1);
                    bitmap = SkinFormHelper.CropBitmap(this.Icon, index, 0, width, this.Icon.Height);
                }
                else
                {
                    bitmap = this.Icon;
                }
                if (IconHAlign == HorizontalAlignment.Left)
                {
                    // A left icon sits ICON_MARGIN from the edge and is centered vertically. The
                    // text rectangle then starts after it: a 16-wide icon moves the text area 21
                    // pixels right and narrows it by 21.
                    g.DrawImage(bitmap, new Point(ICON_MARGIN, (Height - bitmap.Height)/2));
                    iconX = bitmap.Width + ICON_MARGIN;
                    Point point = drawRectangle.Location;
                    Point temp = new Point(point.X + iconX, drawRectangle.Location.Y);
                    r = new RectangleF(temp, new Size(drawRectangle.Size.Width - iconX, drawRectangle.Size.Height));
                }
                else
                {
                    // A right icon sits ICON_MARGIN from the right edge, so the text rectangle
                    // keeps its left edge and loses width on the right.
                    g.DrawImage(bitmap, new Point(Width - bitmap.Width - ICON_MARGIN, (Height - bitmap.Height)/2));
                    iconX = bitmap.Width + ICON_MARGIN;
                    r = new RectangleF(drawRectangle.Location, new Size(drawRectangle.Size.Width - iconX, drawRectangle.Size.Height));
                }
                if (this.IconMulti)
                {
                    // Only the cropped copy is disposed; the Icon bitmap itself is still owned by
                    // the property.
                    bitmap.Dispose();
                }
            }
            else
            {
                r = new RectangleF(drawRectangle.Location, drawRectangle.Size);
            }
            if (this.Text != null && this.Text != "")
            {
                // Text is centered both ways inside the area left over by the icon, and
                // right-to-left layout is honored through the format flags.
                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Center;
                drawFormat.LineAlignment = StringAlignment.Center;
                if (RightToLeft == RightToLeft.Yes)
                {
                    drawFormat.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                }
                SolidBrush txtBrush = new SolidBrush(txtColor);
                g.DrawString(Text, Font, txtBrush, r, drawFormat);
                txtBrush.Dispose();
                drawFormat.Dispose();
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (IsBackImageStreach)
            {
                // The height is always forced to the background image height. The width is free
                // only when stretching; otherwise it is one frame wide.
                this.Size = new Size(Width, this._drawBackImage.Height);
            }
            else
            {
                this.Size = new Size(this._drawBackImage.Width/(int) BackBitmapType, this._drawBackImage.Height);
            }
        }

        /// <summary>
        /// The parameter shadows the state field, and the switch reads the parameter. Two frames:
        /// over or focus give frame 2, and every other state gives 1. Three frames: over or focus
        /// give 2, down gives 3, and the rest give 1. Four frames (default branch): over gives 2,
        /// down or focus give 3, disable gives 4, and normal gives 1.
        /// </summary>
        private int GetImageIndex(EButtonState EButtonState)
        {
            switch (this.BackBitmapType)
            {
                case BackBitmapType.TwoImages:
                    {
                        switch (EButtonState)
                        {
                            case EButtonState.MouseOver:
                            case EButtonState.Focus:
                                {
                                    return this.INDEX_IMG_OVER;
                                }
                            default:
                                {
                                    return this.INDEX_IMG_NORMAL;
                                }
                        }
                    }
                case BackBitmapType.ThreeImages:
                    {
                        switch (EButtonState)
                        {
                            case EButtonState.MouseOver:
                            case EButtonState.Focus:
                                {
                                    return this.INDEX_IMG_OVER;
                                }
                            case EButtonState.MouseDown:
                                {
                                    return this.INDEX_IMG_DOWN;
                                }
                            default:
                                {
                                    return this.INDEX_IMG_NORMAL;
                                }
                        }
                    }
                default:
                    {
                        switch (EButtonState)
                        {
                            case EButtonState.MouseOver:
                                {
                                    return this.INDEX_IMG_OVER;
                                }
                            case EButtonState.MouseDown:
                            case EButtonState.Focus:
                                {
                                    return this.INDEX_IMG_DOWN;
                                }
                            case EButtonState.Disable:
                                {
                                    return this.INDEX_IMG_DISABLED;
                                }
                            default:
                                {
                                    return this.INDEX_IMG_NORMAL;
                                }
                        }
                    }
            }
        }

        private void PaintBackground(Graphics g, int imageIndex)
        {
            // A 400-wide, four-frame strip gives frames 100 wide; index 3 then starts at x 200.
            int imageWidth = this._drawBackImage.Width/(int) BackBitmapType;
            int x = imageWidth*(imageIndex - 1);
            //如果大小相等，直接绘制不嵌套就是了
            if (this.Width == imageWidth)
            {
                // The control is cleared to BackColor only when that is not Transparent, so
                // transparent parts of the frame show the parent.
                if (!this.BackColor.Equals(Color.Transparent))
                {
                    g.Clear(this.BackColor);
                }
                Bitmap img1 = SkinFormHelper.CropBitmap((Bitmap) this._drawBackImage, x, 0, this.Width, this._drawBackImage.Height);
                g.DrawImage(img1, new Point(0, 0));
                img1.Dispose();
            }
            else
            {
                // Three-slice drawing: left and right caps LeftRightPadding wide are cut from the
                // edges of the frame, and the middle slice is the rest. With frame 100, padding 5
                // and width 250, the caps land at 0 and 245 and a 90-wide middle covers 240
                // pixels.
                Bitmap leftImage = SkinFormHelper.CropBitmap((Bitmap) this._drawBackImage, x, 0, LeftRightPadding, this._drawBackImage.Height);
                Bitmap rightImage = SkinFormHelper.CropBitmap((Bitmap)
                                                              this._drawBackImage, x + imageWidth - LeftRightPadding, 0, LeftRightPadding, this._drawBackImage.Height);
                Bitmap centerImage = SkinFormHelper.CropBitmap((Bitmap) this._drawBackImage, x + LeftRightPadding, 0, imageWidth - LeftRightPadding*2, this._drawBackImage.Height);
                if (!this.BackColor.Equals(Color.Transparent))
                {
                    g.Clear(this.BackColor);
                }
                g.DrawImage(leftImage, 0, 0);
                g.DrawImage(rightImage, this.Width - LeftRightPadding, 0);
                TextureBrush brush = new TextureBrush(centerImage);
                brush.WrapMode = WrapMode.TileFlipX;
                // The middle area is first filled by tiling the center slice with alternate tiles
                // mirrored. The same slice is then drawn stretched across that area at its own
                // height.
                g.FillRectangle(brush, new Rectangle(LeftRightPadding, 0, this.Width - 2*LeftRightPadding, Height));
                g.DrawImage(centerImage, new Rectangle(LeftRightPadding, 0, this.Width - LeftRightPadding*2, centerImage.Height),
                            new Rectangle(0, 0, centerImage.Width, centerImage.Height), GraphicsUnit.Pixel);
                brush.Dispose();
                leftImage.Dispose();
                rightImage.Dispose();
                centerImage.Dispose();
            }
        }


        /// <summary>
        /// Maps a state to its text color; Normal and any state without its own case use
        /// NormalColor.
        /// </summary>
        public Color GetForeColor(EButtonState btnState)
        {
            switch (btnState)
            {
                case EButtonState.MouseOver:
                    return this.ForeColors.MouseOverColor;
                case EButtonState.MouseDown:
                    return this.ForeColors.MouseDownColor;
                case EButtonState.Disable:
                    return this.ForeColors.DisableColor;
                case EButtonState.Focus:
                    return this.ForeColors.FocusColor;
                default:
                    return this.ForeColors.NormalColor;
            }
        }
    }
}
