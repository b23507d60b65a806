/*
 * Draws a WinForms button entirely by hand from a horizontal image strip that holds one frame per
 * visual state (normal, hover, pressed, disabled), with text colours taken from ForeColors. Mouse
 * handlers and SetEnabled update the private EButtonState and invalidate. OnPaint then reconciles
 * that state with Focused and Enabled, maps it to a 1-based frame index through GetImageIndex, and
 * draws the background, an optional icon and the centred text. The frame count comes from
 * (int)BackBitmapType, which divides the strip width. Height is kept equal to the strip height,
 * and width is either free (the middle of the frame is stretched) or exactly one frame.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Obnorix.Helpers;
using Obnorix.FrontBase.Properties;

namespace Obnorix.Controls.Buttons
{
    /// <summary>
    /// 自定义按钮（四态）
    /// </summary>
    public class EButton : Button
    {

        private static readonly int ICON_MARGIN = 5;
        private System.Windows.Forms.ToolTip toolTip;
        private Image _backImage;
        private Bitmap _icon;
        private bool _iconMulti;
        private HorizontalAlignment _iconHAlign;
        private bool _showToolTip;
        private string _toolTipMessage;
        /// <summary>
        /// The strip actually drawn; it stays set to the built-in resource while BackImage is null,
        /// so painting and sizing always have an image.
        /// </summary>
        private Image _drawBackImage = Resources.btn_common_bg;
        private bool _useCustomDisabledStyle = true;

        /// <summary>
        /// Frame indices are 1-based; PaintBackground and the icon code subtract 1 to get the
        /// frame's x offset in the strip.
        /// </summary>
        public readonly int INDEX_IMG_NORMAL = 1;  //一般状态
        public readonly int INDEX_IMG_OVER = 2;    //鼠标经过
        public readonly int INDEX_IMG_DOWN = 3;    //鼠标按下
        public readonly int INDEX_IMG_DISABLED = 4;//禁用

        /// <summary>
        /// Set by the mouse handlers and corrected inside OnPaint for focus and enabled state
        /// before it is used to pick a frame and colour.
        /// </summary>
        private EButtonState EButtonState = EButtonState.Normal;//按钮状态
        private BackBitmapType _backBitmapType = BackBitmapType.ThourImages;
        private bool _isBackImageStreach = true;

        public EButton()
        {
            // UserPaint means OnPaint below draws everything; double buffering avoids flicker when
            // the frame is swapped on hover and press.
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.Selectable |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true
                );
        }


        /// <summary>
        /// 背景图片
        /// </summary>
        [Description("四态图片按钮背景")]
        [DefaultValue(null)]
        [Category("melrovex")]
        public Image BackImage
        {
            get { return _backImage; }
            set
            {
                _backImage = value;
                _drawBackImage = value == null ? Resources.btn_common_bg : value;
                // Height is locked to the strip height. Reassigning LeftRightPadding re-runs its
                // range check against the new frame width.
                Height = _drawBackImage.Height;
                LeftRightPadding = LeftRightPadding;//重新校正
                Invalidate();

            }

        }


        /// <summary>
        /// 背景图类型
        /// </summary>
        [Category("melrovex")]
        [DefaultValue(BackBitmapType.ThourImages)]
        [Description("按钮背景图片样式（四态还是两态图）")]
        public BackBitmapType BackBitmapType
        {
            get { return _backBitmapType; }
            set
            {
                _backBitmapType = value;
                if (_backBitmapType != BackBitmapType.ThourImages)
                {
                    // Only the four-frame strip has a disabled frame, so other types let a
                    // disabled button fall back to Button's own painting in OnPaint.
                    _useCustomDisabledStyle = false;
                }
                Height = _drawBackImage.Height;
                LeftRightPadding = LeftRightPadding;//重新校正
                Invalidate();
            }
        }


        /// <summary>
        /// 背景图是否重新拉伸
        /// </summary>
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
                    // Without stretching the button is exactly one frame wide, e.g. a 300-pixel
                    // strip split into 4 frames gives width 75.
                    Width = _drawBackImage.Width / (int)BackBitmapType;

                }
                if (this.DesignMode)
                {
                    this.Invalidate();
                }
            }
        }


        private int _leftRightPadding = 5;

        /// <summary>
        /// 左右侧长度
        /// </summary>
        [Description("左右侧距离，字体从当前位置开始")]
        [Category("melrovex")]
        [DefaultValue(5)]//默认距离
        public int LeftRightPadding
        {
            get { return _leftRightPadding; }
            set
            {
                // The padding must be at least 1, and two paddings must be narrower than one frame
                // so the stretched middle slice keeps a positive width. Any value outside that is
                // reset to 1, e.g. frame 75 and value 40 gives 80 >= 75, so 1 is stored.
                if (value < 1 || value * 2 >= _drawBackImage.Width / (int)BackBitmapType)
                {
                    value = 1;
                }
                _leftRightPadding = value;
            }

        }




        private ForeColors _foreColors = new ForeColors();//背景字体颜色多态

        /// <summary>
        /// 背景多态颜色
        /// </summary>
        [Description("字体颜色")]
        [Category("melrovex")]
        public ForeColors ForeColors
        {
            get { return _foreColors; }
            set { _foreColors = value; }
        }
        /// <summary>
        /// Designer hook: ForeColors is written to designer code only when it differs, by
        /// ForeColors.Equals, from a freshly constructed instance.
        /// </summary>
        protected bool ShouldSerializeForeColors()
        {
            return !new ForeColors().Equals(ForeColors);
        }

        /// <summary>
        /// Designer hook paired with ShouldSerializeForeColors; restores a fresh default instance.
        /// </summary>
        protected void ResetForeColors()
        {
            ForeColors = new ForeColors();
        }

        /// <summary>
        /// 图标位图
        /// </summary>
        [Description("按钮左/右侧图标")]
        [DefaultValue(null)]
        [Category("melrovex")]
        public virtual Bitmap Icon
        {

            get { return _icon; }
            set { _icon = value; }

        }

        /// <summary>
        /// 图标状态是否多态
        /// </summary>
        [Category("melrovex")]
        [DefaultValue(false)]
        [Description("是否支持多态，如果支持，应该与背景的组合一致")]
        public bool IconMulti
        {
            get { return _iconMulti; }
            set { _iconMulti = value; }
        }

        /// <summary>
        /// 图标所在位置
        /// </summary>
        [Description("图标位置")]
        [DefaultValue(HorizontalAlignment.Left)]
        [Category("melrovex")]
        public HorizontalAlignment IconHAlign
        {
            get { return _iconHAlign; }
            set { _iconHAlign = value; }
        }

        /// <summary>
        /// 当前对象是否需要滑过显示tip信息
        /// </summary>
        [Category("melrovex")]
        [DefaultValue(false)]
        [Description("是否显示ToolTip")]
        public bool ShowToolTip
        {
            get { return _showToolTip; }
            set
            {
                _showToolTip = value;

            }
        }

        /// <summary>
        /// 当滑过时候显示tip信息
        /// </summary>
        [Description("ToolTip信息")]
        [DefaultValue(null)]
        [Category("melrovex")]
        public string ToolTipMessage
        {
            get { return _toolTipMessage; }
            set { _toolTipMessage = value; }
        }


        #region 不显示的属性

        /// <summary>
        /// 按钮字体
        /// </summary>
        private System.Drawing.Font _font = new Font("宋体", 13, GraphicsUnit.Pixel);
        public override Font Font
        {
            get
            {


                return _font;
            }
            set
            {

                // Keeps the local field and the base Font in step, so both this painter and the
                // base control see the same font.
                _font = base.Font = value;

            }
        }
        /// <summary>
        /// 大小
        /// </summary>
        private System.Drawing.Size _size = new System.Drawing.Size(Resources.btn_common_bg.Width / 4, Resources.btn_common_bg.Height);

        /// <summary>
        /// Hides Control.Size; OnResize assigns through this property, which updates both the
        /// cached value and the real control size.
        /// </summary>
        public new Size Size
        {
            get { return _size; }

            set
            {
                _size = base.Size = value;

            }
        }


        /// <summary>
        /// 背景图（隐藏属性）
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override System.Drawing.Image BackgroundImage { get; set; }
        /// <summary>
        /// 背景图按钮（隐藏）
        /// </summary>
        /// <returns></returns>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override System.Windows.Forms.ImageLayout BackgroundImageLayout { get; set; }
        /// <summary>
        /// 文字图片 （隐藏）
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public System.Drawing.Image Image { get; set; }
        /// <summary>
        /// 字体颜色 （隐藏）
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override System.Drawing.Color ForeColor { get; set; }

        /// <summary>
        /// 背景样式（隐藏）
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool UseVisualStyleBackColor { get; set; }


        #endregion

        /// <summary>
        /// 给外部调用的设置是否能够使用按钮
        /// </summary>
        /// <param name="isEnabled"></param>
        public void SetEnabled(bool isEnabled)
        {
            // Invalidate makes OnPaint switch to or from the disabled frame and colour right away.
            Enabled = isEnabled;
            Invalidate();
        }

        /// <summary>
        /// 鼠标进入
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            if (ShowToolTip)
            {
                // The tooltip is created lazily on the first hover and reused afterwards; the
                // message is re-applied on each entry so later changes to ToolTipMessage take
                // effect.
                if (toolTip == null)
                {
                    toolTip = new System.Windows.Forms.ToolTip();
                }
                toolTip.Active = true;
                toolTip.SetToolTip(this, ToolTipMessage);

            }
            EButtonState = EButtonState.MouseOver;
            Invalidate();
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (ShowToolTip && toolTip != null)
            {
                // The tooltip is only deactivated, not disposed, so the next entry can reactivate
                // it.
                toolTip.Active = false;
            }
            EButtonState = EButtonState.Normal;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Buttons other than the left one return without changing state and without calling
            // base, so the MouseDown event is not raised for them.
            if ((e.Button & System.Windows.Forms.MouseButtons.Left)
                != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            EButtonState = EButtonState.MouseDown;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if ((e.Button & System.Windows.Forms.MouseButtons.Left)
                == System.Windows.Forms.MouseButtons.Left)
            {
                // The state returns to Normal, not MouseOver, even if the pointer is still over
                // the button; OnPaint may then promote it to Focus.
                EButtonState = EButtonState.Normal;
            }
            Invalidate();
            base.OnMouseUp(e);
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            // A disabled button with no custom disabled style is painted by Button itself.
            if (!Enabled && !_useCustomDisabledStyle)
            {
                base.OnPaint(e);
                return;
            }

            if (Focused)
            {
                // Focus is only shown for four-frame strips, where GetImageIndex maps it to the
                // pressed frame; a pressed state is not overwritten.
                if (BackBitmapType == Buttons.BackBitmapType.ThourImages && EButtonState != Buttons.EButtonState.MouseDown)
                {
                    EButtonState = EButtonState.Focus;
                }
            }
            else
            {
                if (EButtonState == EButtonState.Focus)
                {
                    EButtonState = EButtonState.Normal;
                }
            }
            // This check runs after the focus handling, so a disabled state overrides focus.
            // Re-enabling clears a stale Disable back to Normal.
            if (!Enabled)
            {
                EButtonState = EButtonState.Disable;
            }
            else
            {
                if (EButtonState == EButtonState.Disable)
                {
                    EButtonState = EButtonState.Normal;
                }
            }


            Color foreColor = this.GetForeColor(EButtonState);
            Rectangle rect = ClientRectangle;
            Graphics g = e.Graphics;
            int imageIndex = this.GetImageIndex(EButtonState);


            this.PaintBackground(g, imageIndex);//绘制按钮背景
            RectangleF txtSize = new RectangleF();
            int marginWidth = 0;//字体渲染相对位置横坐标偏移值
            if (Icon != null)
            {//绘制图标
                System.Drawing.Bitmap ico = null;
                if (!IconMulti)
                {
                    ico = Icon;
                }
                else
                {
                    // The icon strip is split into as many frames as the background, and the same
                    // frame is used. E.g. a 64-wide icon with 4 frames gives 16-wide frames, so
                    // hover (index 2) crops x = 16.
                    int singleWidth = Icon.Width / (int)BackBitmapType;
                    int pointX = singleWidth * (imageIndex - 1);
                    ico = SkinFormHelper.CropBitmap(Icon, pointX, 0, singleWidth, Icon.Height);
                }
                if (IconHAlign == System.Windows.Forms.HorizontalAlignment.Left)
                {//左侧图标
                    // The icon is placed ICON_MARGIN from the left and centred vertically. The
                    // text rectangle is then shifted right by icon width plus margin and moved
                    // down 2 pixels.
                    g.DrawImage(ico, new Point(ICON_MARGIN, (Height - ico.Height) / 2));
                    marginWidth = ico.Width + ICON_MARGIN;//左边位移增量，目的实现字体渲染相对图标横向偏移
                    //水平偏移
                    Point rectP = rect.Location;
                    Point p = new Point(rectP.X + marginWidth, rect.Location.Y);
                    txtSize = new RectangleF(p.X, p.Y + 2, rect.Size.Width - marginWidth, rect.Size.Height);//显示范围矩形，大小随着偏移作调整
                }
                else
                {
                    // A right icon keeps the text rectangle at the left edge but shortens it by
                    // icon width plus margin.
                    g.DrawImage(ico, new Point(Width - ico.Width - ICON_MARGIN, (Height - ico.Height) / 2));
                    marginWidth = ico.Width + ICON_MARGIN;
                    Point rectP = rect.Location;
                    txtSize = new RectangleF(rectP.X, rect.Location.Y + 2, rect.Size.Width - marginWidth, rect.Size.Height);//显示范围矩形，大小随着偏移作调整
                }
                if (IconMulti)
                {
                    // Only the cropped copy is disposed; in single-image mode ico is the Icon
                    // property itself.
                    ico.Dispose();
                }

            }
            else
            {
                txtSize = new RectangleF(rect.Location, rect.Size);
            }
            if (Text != null & Text != "")
            {
                // The text is centred both ways inside txtSize, so an icon shifts the centre
                // rather than overlapping the text.
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                if (RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                {
                    sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                }
                SolidBrush brush = new SolidBrush(foreColor);
                g.DrawString(Text, Font, brush, txtSize, sf);
                brush.Dispose();
                sf.Dispose();
            }


        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // After any resize the height snaps back to the strip height. Unstretched buttons also
            // snap to one frame's width.
            if (IsBackImageStreach)
            {
                Size = new System.Drawing.Size(Width, _drawBackImage.Height);

            }
            else
            {
                Size = new System.Drawing.Size(_drawBackImage.Width / (int)BackBitmapType, _drawBackImage.Height);
            }
        }


        /// <summary>
        /// Maps a state to a frame index by strip type. Two frames: pressed reuses the hover frame.
        /// Three frames: focus and disabled use normal. Four frames: focus shares the pressed frame
        /// and disabled has its own.
        /// </summary>
        private int GetImageIndex(EButtonState EButtonState)
        {
            switch (BackBitmapType)
            {
                case Buttons.BackBitmapType.TwoImages:
                    {
                        switch (EButtonState)
                        {
                            case EButtonState.MouseOver:
                            case EButtonState.MouseDown:
                                return INDEX_IMG_OVER;
                            default:
                                return INDEX_IMG_NORMAL;
                        }
                    }
                case Buttons.BackBitmapType.ThreeImages:
                    {//0 普通 1 鼠标经过 2 鼠标按下
                        switch (EButtonState)
                        {
                            case EButtonState.MouseOver:
                                return INDEX_IMG_OVER;
                            case EButtonState.MouseDown:
                                return INDEX_IMG_DOWN;
                            default:
                                return INDEX_IMG_NORMAL;
                        }
                    }
                case Buttons.BackBitmapType.Fixed:
                    // One image: every state shows it.
                    return INDEX_IMG_NORMAL;
                default:
                    {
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
        }


        /// <summary>
        /// Copies one frame of the strip onto the button. When the width matches a frame it is
        /// drawn directly; otherwise it is split into a left cap, a right cap and a middle slice,
        /// with the middle widened to fill the gap.
        /// </summary>
        private void PaintBackground(Graphics g, int imageIndex)
        {
            int singleWidth = _drawBackImage.Width / (int)BackBitmapType;//背景图单个宽度，目的的什么选择图片
            int indexPointX = singleWidth * (imageIndex - 1);//X点的位置，选择显示图片


            // If the width equals one frame, the frame is copied unchanged.
            if (Width == singleWidth)
            {//无需拉伸
                // Clearing is skipped for a transparent BackColor, so the parent shows through the
                // image's transparent pixels.
                if (!BackColor.Equals(Color.Transparent))
                {
                    g.Clear(BackColor);
                }
                Bitmap bmp1 =
                    SkinFormHelper.CropBitmap(_drawBackImage as Bitmap, indexPointX, 0, Width, _drawBackImage.Height);

                g.DrawImage(bmp1, new Point(0, 0));
                bmp1.Dispose();
                return;
            }

            //需要拉伸
            Bitmap leftImage =
                SkinFormHelper.CropBitmap(_drawBackImage as Bitmap, indexPointX, 0, LeftRightPadding, _drawBackImage.Height);

            Bitmap rightImage =
                SkinFormHelper.CropBitmap(_drawBackImage as Bitmap, indexPointX + singleWidth - LeftRightPadding, 0, LeftRightPadding, _drawBackImage.Height);

            Bitmap middleImage =
               SkinFormHelper.CropBitmap(_drawBackImage as Bitmap, indexPointX + LeftRightPadding, 0, singleWidth - LeftRightPadding * 2, _drawBackImage.Height);

            if (!BackColor.Equals(Color.Transparent))
            {
                g.Clear(BackColor);
            }

            g.DrawImage(leftImage, 0, 0);
            g.DrawImage(rightImage, Width - LeftRightPadding, 0);
            //拉伸中间背景并绘制
            TextureBrush tBrush = new TextureBrush(middleImage);
            tBrush.WrapMode = WrapMode.TileFlipX;
            g.FillRectangle(tBrush, new Rectangle(LeftRightPadding, 0, Width - 2 * LeftRightPadding, Height));

            g.DrawImage(middleImage, new Rectangle(LeftRightPadding, 0, Width - LeftRightPadding * 2, middleImage.Height),
                                               0, 0, middleImage.Width, middleImage.Height,
                                                GraphicsUnit.Pixel);
            tBrush.Dispose();
            leftImage.Dispose();
            rightImage.Dispose();
            middleImage.Dispose();
        }

        /// <summary>
        /// Public so callers can read the text colour for any state; states without their own
        /// colour, such as Normal, use NormalColor.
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
