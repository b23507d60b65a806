/*
 * Turns a Label into a picture button whose background is cut from a strip of equal-width frames
 * laid side by side in one image. Mouse, focus, enable and resize handlers choose a frame number
 * with GetImageIndex. GetBackImage renders that frame at the control's current width into a new
 * bitmap. Assigning that bitmap to BackgroundImage lets OnBackgroundImageChanged dispose the
 * bitmap it replaces and repaint. OnPaint then draws the optional icon and the centred text,
 * colouring it from ForeColors by the EButtonState field, which the mouse handlers write and
 * OnPaint itself corrects from Focused and Enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Obnorix.Controls.Buttons;
using Obnorix.FrontBase.Properties;
using Obnorix.Helpers;

namespace Obnorix.FrontBase.Controls.Buttons
{
    public class EPicButton : Label
    {

        /// <summary>
        /// Pixel gap between the icon and the nearer control edge; OnPaint also adds it to the icon
        /// width when shrinking the text area.
        /// </summary>
        private static readonly int ICON_MARGIN = 5;

        private ToolTip toolTip;
        /// <summary>
        /// Value reported by BackBitmap, null until one is assigned; the image actually sliced is
        /// _drawBackImage.
        /// </summary>
        private Image _backBitmap;
        /// <summary>
        /// Generated bitmap currently shown as BackgroundImage, if any; OnBackgroundImageChanged
        /// disposes it once another image takes its place.
        /// </summary>
        private Image _ownedBackImage;
        /// <summary>
        /// Most recent bitmap built by GetBackImage, compared in OnBackgroundImageChanged to tell a
        /// generated image from one assigned from outside.
        /// </summary>
        private Image _newBackImage;
        /// <summary>
        /// Frame strip used for painting; it starts as the shared resource, so sizing works before
        /// BackBitmap is set.
        /// </summary>
        private Image _drawBackImage = Resources.btn_common_bg;

        private Bitmap _icon;
        private HorizontalAlignment _iconHAlign;

        /// <summary>
        /// Current interaction state, written by the mouse handlers and brought in line with
        /// Focused and Enabled by OnPaint before the text colour is chosen.
        /// </summary>
        private EButtonState EButtonState = EButtonState.Normal;
        /// <summary>
        /// When false, disabling the control keeps whatever frame is showing; the BackBitmapType
        /// setter clears it for strips that are not four-frame.
        /// </summary>
        private bool _useCustomDisabledStyle = true;

        private bool _showToolTip;
        private string _toolTipMessage;

        /// <summary>
        /// Frame numbers start at 1; GetBackImage subtracts one to get the frame's left edge.
        /// </summary>
        public readonly int INDEX_IMG_NORMAL = 1;
        public readonly int INDEX_IMG_OVER = 2;
        public readonly int INDEX_IMG_DOWN = 3;
        public readonly int INDEX_IMG_DISABLED = 4;
        BackBitmapType _backBitmapType = BackBitmapType.ThourImages;

        private bool _isBackImageStreach = true;

        private Obnorix.Controls.Buttons.ForeColors _foreColors = new Obnorix.Controls.Buttons.ForeColors();
        private int _leftRightPadding = 5;
        private Font _font = new Font("宋体", 10F);
        
        /// <summary>
        /// Selectable lets this Label take focus, so OnGotFocus and OnLostFocus swap frames, and
        /// SupportsTransparentBackColor allows the Transparent BackColor that GetBackImage tests
        /// before clearing.
        /// </summary>
        public EPicButton()
        {
            //双缓冲
            this.SetStyle(ControlStyles.UserPaint
                    | ControlStyles.ResizeRedraw
                    | ControlStyles.Selectable
                    | ControlStyles.SupportsTransparentBackColor
                    | ControlStyles.AllPaintingInWmPaint //禁止擦除背景.
                    | ControlStyles.OptimizedDoubleBuffer, true     //重绘发生在缓冲
            );
        }

        /// <summary>
        /// 背景图片
        /// </summary>
        [DefaultValue(null)]
        [Description("四态图片按钮背景")]
        [Category("melrovex")]
        public Image BackBitmap
        {
            get { return _backBitmap; }
            set
            {
                _backBitmap = value;
                // A null value falls back to the built-in strip instead of leaving nothing to
                // slice.
                _drawBackImage = value == null ? Resources.btn_common_bg : value;
                // The control takes the strip's height; when that changes the size, OnResize
                // rebuilds the frame from the new strip.
                this.Height = _drawBackImage.Height;
            }
        }

        /// <summary>
        /// 是否四态图片
        /// </summary>
        [Description("按钮背景图片样式（四态还是两态图）")]
        [DefaultValue(BackBitmapType.ThourImages)]
        [Category("melrovex")]
        public BackBitmapType BackBitmapType
        {
            get
            {
                return _backBitmapType;
            }
            set
            {
                _backBitmapType = value;
                if (_backBitmapType != BackBitmapType.ThourImages)
                {
                    _useCustomDisabledStyle = false;
                }

                this.Height = _drawBackImage.Height;

                // The frame count changes both the frame width and the state-to-frame mapping, so
                // the current state's frame is rebuilt right away.
                this.BackgroundImage = GetBackImage(GetImageIndex(EButtonState));
            }
        }

        [Category("melrovex")]
        [DefaultValue(true)]
        [Description("背景图是否需要拉伸")]
        public bool IsBackImageStreach
        {
            get { return _isBackImageStreach; }
            set 
            { 
                _isBackImageStreach = value;
                if (!value)
                {
                    // Without stretching, the control is exactly one frame wide, e.g. a 400-pixel
                    // strip divided by 4 gives 100; OnResize keeps enforcing this.
                    this.Width = _drawBackImage.Width / ((int)BackBitmapType);
                }

                if (this.DesignMode)
                {
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// 按钮左/右侧图标
        /// </summary>
        [DefaultValue(null)]
        [Category("melrovex")]
        [Description("按钮左/右侧图标")]
        public Bitmap Icon
        {
            get { return _icon; }
            set
            {
                _icon = value;
            }
        }

        /// <summary>
        /// 按钮图标位置
        /// </summary>
        [Category("melrovex")]
        [Description("图标位置")]
        [DefaultValue(HorizontalAlignment.Left)]
        public HorizontalAlignment IconHAlign
        {
            get { return _iconHAlign; }
            set
            {
                _iconHAlign = value;
            }
        }

        [Description("字体颜色")]
        [Category("melrovex")]
        public ForeColors ForeColors
        {
            get { return _foreColors; }
            set
            {
                _foreColors = value;
            }
        }

        /// <summary>
        /// The designer writes ForeColors only when it differs from a new default instance under
        /// ForeColors.Equals, and ResetForeColors restores that default; the designer finds both
        /// through the ShouldSerialize/Reset naming convention.
        /// </summary>
        public bool ShouldSerializeForeColors()
        {
            return !new ForeColors().Equals(ForeColors);
        }

        public void ResetForeColors()
        {
            ForeColors = new ForeColors();
        }

        /// <summary>
        /// 图片按钮左右边距
        /// </summary>
        [Category("melrovex")]
        [DefaultValue(5)]
        [Description("左右侧距离，字体从当前位置开始")]
        public int LeftRightPadding
        {
            get { return _leftRightPadding; }
            set
            {
                // Clamps to 1 when below 1 or when both edges together would fill a frame: with
                // 100-pixel frames, 49 is kept and 50 becomes 1. The check uses the current strip
                // and type, so set BackBitmap and BackBitmapType before this.
                if (value < 1 || value * 2 >= _drawBackImage.Width / ((int)BackBitmapType))
                {
                    value = 1;
                }
                _leftRightPadding = value;
            }
        }

        /// <summary>
        /// 是否显示ToolTip
        /// </summary>
        [Description("是否显示ToolTip")]
        [DefaultValue(false)]
        [Category("melrovex")]
        public bool ShowToolTip
        {
            get
            {
                return _showToolTip;
            }
            set
            {
                this._showToolTip = value;
            }
        }

        /// <summary>
        /// ToolTip信息
        /// </summary>
        [DefaultValue(null)]
        [Category("melrovex")]
        [Description("ToolTip信息")]
        public string ToolTipMessage
        {
            get
            {
                return _toolTipMessage;
            }
            set
            {
                this._toolTipMessage = value;
            }
        }

        /// <summary>
        /// 文字字体
        /// </summary>
        [Category("melrovex")]
        [Description("文字字")]
        public override Font Font
        {
            get { return _font; }
            set 
            {
                // Kept in its own field and also passed to the base, so Label's own font handling
                // sees the same value.
                _font = base.Font = value;
            }
        }

        /// <summary>
        /// AutoSize is forced off and hidden from the designer, so the text never resizes the
        /// control and OnResize alone governs size.
        /// </summary>
        [DesignerSerializationVisibility(
    DesignerSerializationVisibility.Hidden), Browsable(false)]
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

        protected override void OnMouseEnter(EventArgs e)
        {
            //控件ToolTip设置
            if (ShowToolTip)
            {
                // One ToolTip is created on first hover and reused; the message is set on every
                // entry, so changes to ToolTipMessage show on the next hover.
                if (toolTip == null)
                {
                    toolTip = new ToolTip();
                }

                toolTip.Active = true;
                toolTip.SetToolTip(this, ToolTipMessage);
            }

            BackgroundImage = GetBackImage(GetImageIndex(EButtonState.MouseOver));
            this.EButtonState = EButtonState.MouseOver;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (ShowToolTip && toolTip != null)
            {
                // Only deactivated, not disposed, so the next hover can switch it back on.
                toolTip.Active = false;
            }
            BackgroundImage = GetBackImage(GetImageIndex(EButtonState.Normal));
            this.EButtonState = EButtonState.Normal;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // Non-left presses return before base.OnMouseDown, so they neither change the frame
            // nor reach MouseDown listeners; OnMouseUp filters the same way.
            if ((mevent.Button & MouseButtons.Left) != MouseButtons.Left)
                return;
            BackgroundImage = GetBackImage(GetImageIndex(EButtonState.MouseDown));
            this.EButtonState = EButtonState.MouseDown;
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if ((mevent.Button & MouseButtons.Left) != MouseButtons.Left)
                return;

            BackgroundImage = GetBackImage(GetImageIndex(EButtonState.MouseOver));
            this.EButtonState = EButtonState.Normal;
            base.OnMouseUp(mevent);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Focus only swaps the image here; the EButtonState field becomes Focus in OnPaint.
            BackgroundImage = GetBackImage(GetImageIndex(EButtonState.Focus));
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            BackgroundImage = GetBackImage(GetImageIndex(EButtonState.Normal));
            base.OnLostFocus(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Without the custom disabled style the current frame stays; re-enabling picks the
            // Focus or Normal frame by whether the control holds focus.
            if (!Enabled)
            {
                //只有四态的控件，才使用自定义的禁用样式
                if (_useCustomDisabledStyle)
                {
                    BackgroundImage = GetBackImage(GetImageIndex(EButtonState.Disable));
                }
            }
            else
            {
                if (Focused)
                {
                    BackgroundImage = GetBackImage(GetImageIndex(EButtonState.Focus));
                }
                else
                {
                    BackgroundImage = GetBackImage(GetImageIndex(EButtonState.Normal));
                }
            }

            base.OnEnabledChanged(e);
        }

        protected override void OnBackgroundImageChanged(EventArgs e)
        {
            // Setting BackgroundImage repaints through Invalidate, so each state handler only
            // needs to swap the image. A frame that GetBackImage built is disposed once another
            // image replaces it.
            Image previous = _ownedBackImage;
            // Only an image that GetBackImage produced is remembered as owned, so a bitmap
            // assigned from outside is never disposed here.
            _ownedBackImage = (BackgroundImage == _newBackImage) ? _newBackImage : null;
            // Skipping the case where the same bitmap is assigned again keeps the image still on
            // screen alive.
            if (previous != null && previous != BackgroundImage)
            {
                previous.Dispose();
            }
            this.Invalidate();
            base.OnBackgroundImageChanged(e);
        }

        protected override void OnResize(EventArgs e)
        {
            // Height is pinned to the strip height; width is free when stretching and otherwise
            // snapped to one frame.
            if (IsBackImageStreach)
            {
                this.Size = new Size(Width, _drawBackImage.Height);
            }
            else
            {
                this.Size = new Size(_drawBackImage.Width / ((int)BackBitmapType), _drawBackImage.Height);
            }
            // Each resize needs a new bitmap because GetBackImage renders at the control's current
            // width.
            BackgroundImage = GetBackImage(GetImageIndex(EButtonState));
            base.OnResize(e);
        }

        /// <summary>
        /// Maps a state to a frame number for each layout. With two frames, hover and focus use 2
        /// and the rest use 1. Three frames add pressed as 3. Any other type uses four frames,
        /// where focus shares the pressed frame 3 and disabled is 4.
        /// </summary>
        private int GetImageIndex(EButtonState EButtonState)
        {
            switch (BackBitmapType)
            {
                case BackBitmapType.TwoImages:
                    switch (EButtonState)
                    {
                        case EButtonState.MouseOver:
                        case EButtonState.Focus:
                            return INDEX_IMG_OVER;
                        default:
                            return INDEX_IMG_NORMAL;
                    }
                case BackBitmapType.ThreeImages:
                    switch (EButtonState)
                    {
                        case EButtonState.MouseOver:
                        case EButtonState.Focus:
                            return INDEX_IMG_OVER;
                        case EButtonState.MouseDown:
                            return INDEX_IMG_DOWN;
                        default:
                            return INDEX_IMG_NORMAL;
                    }
                default:
                    switch (EButtonState)
                    {
                        case EButtonState.MouseOver:
                            return INDEX_IMG_OVER;
                        case EButtonState.MouseDown:
                        case EButtonState.Focus:
                            return INDEX_IMG_DOWN;
                        case EButtonState.Disable:
                            return INDEX_IMG_DISABLED;
                        default:
                            return INDEX_IMG_NORMAL;
                    }
            }
        }

        private Bitmap GetBackImage(int imageIndex)
        {
            //获得按钮原始做背景图的图片，当做做背景的图片
            int rawImgWidth = _drawBackImage.Width / ((int)BackBitmapType);//原始背景图的宽度
            // For a 400-pixel strip of four frames, the frame width is 100 and frame 3 starts at x
            // = 200.
            int cutImgLeft = rawImgWidth * (imageIndex - 1);//现在所需要的图片原始区域横坐标

            // The result is as wide as the control and as tall as the strip; the caller takes
            // ownership by assigning it to BackgroundImage.
            Bitmap iconTemp = new Bitmap(this.Width, _drawBackImage.Height);

            Graphics g = Graphics.FromImage(iconTemp);

            // When the control is exactly one frame wide, the frame is copied unchanged.
            if (this.Width == rawImgWidth)
            {
                // A non-transparent BackColor is painted first, so it shows through transparent
                // pixels of the frame.
                if (!this.BackColor.Equals(Color.Transparent))
                {
                    g.Clear(this.BackColor);
                }
                Bitmap imgTemp = SkinFormHelper.CropBitmap((Bitmap)_drawBackImage, cutImgLeft, 0, this.Width, _drawBackImage.Height);
                g.DrawImage(imgTemp, new Point(0, 0));
                imgTemp.Dispose();
            }
            else
            {
                // 在g上绘图
                Bitmap lImage = SkinFormHelper.CropBitmap((Bitmap)_drawBackImage, cutImgLeft, 0, LeftRightPadding, this._drawBackImage.Height);
                // The frame is split into fixed left and right edges, each LeftRightPadding wide,
                // and a middle section; e.g. 100-pixel frames, padding 5 and a 180-pixel control
                // put the edges at x 0 and 175 and tile the 90-pixel middle across the 170 pixels
                // between.
                Bitmap rImage = SkinFormHelper.CropBitmap((Bitmap)_drawBackImage, cutImgLeft + rawImgWidth - LeftRightPadding, 0, LeftRightPadding, _drawBackImage.Height);
                Bitmap mImage = SkinFormHelper.CropBitmap((Bitmap)_drawBackImage, cutImgLeft + LeftRightPadding, 0, rawImgWidth - (LeftRightPadding * 2), _drawBackImage.Height);
                if (!this.BackColor.Equals(Color.Transparent))
                {
                    g.Clear(this.BackColor);
                }
                g.DrawImage(lImage, 0, 0);
                g.DrawImage(rImage, this.Width - LeftRightPadding, 0);
                TextureBrush br = new TextureBrush(mImage);
                // TileFlipX mirrors every other copy of the middle section, so the seams between
                // copies match.
                br.WrapMode = WrapMode.TileFlipX;
                g.FillRectangle(br, new Rectangle(LeftRightPadding, 0, this.Width - 2 * LeftRightPadding, this.Height));
                br.Dispose();
                mImage.Dispose();
                lImage.Dispose();
                rImage.Dispose();

            }

            g.Dispose();

            // Recorded so OnBackgroundImageChanged can recognise this bitmap as one it must
            // dispose later.
            _newBackImage = iconTemp;
            return iconTemp;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Rectangle clientRectangle = this.ClientRectangle;
            // Focus is shown unless a press is in progress, and a Focus state left over after
            // losing focus falls back to Normal.
            if (this.Focused)
            {
                if (EButtonState != EButtonState.MouseDown)
                {
                    EButtonState = EButtonState.Focus;
                }
            }
            else if (EButtonState == EButtonState.Focus)
            {
                EButtonState = EButtonState.Normal;
            }
            // Disabled overrides every other state; re-enabling returns to Normal.
            if (!this.Enabled)
            {
                EButtonState = EButtonState.Disable;
            }
            else if (EButtonState == EButtonState.Disable)
            {
                EButtonState = EButtonState.Normal;
            }
            Color foreColor = GetForeColor(EButtonState);

            int iconWidth = 0;

            RectangleF rect;
            if (Icon != null)
            {
                if (IconHAlign == HorizontalAlignment.Left)
                {
                    // The icon is vertically centred, e.g. a 16-pixel icon in a 30-pixel button
                    // sits at y = 7, and the text area starts 21 pixels in.
                    g.DrawImage(Icon, new Point(ICON_MARGIN, (Height - Icon.Height) / 2));
                    iconWidth = Icon.Width + ICON_MARGIN;

                    Point location = clientRectangle.Location;
                    Point p = new Point(location.X + iconWidth, clientRectangle.Location.Y);

                    rect = new RectangleF(p, new Size(clientRectangle.Size.Width - iconWidth, clientRectangle.Size.Height));
                }
                else
                {
                    g.DrawImage(Icon, new Point(Width - Icon.Width - ICON_MARGIN, (Height - Icon.Height) / 2));

                    iconWidth = Icon.Width + ICON_MARGIN;
                    // With the icon on the right, the text area keeps its left edge and loses the
                    // icon width plus margin.
                    rect = new RectangleF(clientRectangle.Location, new Size(clientRectangle.Size.Width - iconWidth, clientRectangle.Size.Height));
                }
            }
            else
            {
                rect = new RectangleF(clientRectangle.Location, clientRectangle.Size);
            }

            // Text is centred both ways inside the area left beside the icon; RightToLeft.Yes also
            // sets right-to-left reading order.
            if (Text != null && Text != "")
            {
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Center;
                stringFormat.LineAlignment = StringAlignment.Center;
                if (RightToLeft == RightToLeft.Yes)
                {
                    stringFormat.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                }
                SolidBrush foreBrush = new SolidBrush(foreColor);
                g.DrawString(Text, Font, foreBrush, rect, stringFormat);
                foreBrush.Dispose();
            }
        }

        public Color GetForeColor(Obnorix.Controls.Buttons.EButtonState btnState)
        {
            // States without their own colour, Normal included, use NormalColor.
            switch (btnState)
            {
                case EButtonState.MouseOver:
                    return ForeColors.MouseOverColor;
                case EButtonState.MouseDown:
                    return ForeColors.MouseDownColor;
                case EButtonState.Disable:
                    return ForeColors.DisableColor;
                case EButtonState.Focus:
                    return ForeColors.FocusColor;
                default:
                    return ForeColors.NormalColor;
            }
        }


    }
}
