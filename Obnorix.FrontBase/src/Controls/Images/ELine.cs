/*
 * Paints a thin divider by tiling a small image across the control with a TextureBrush, either
 * horizontally or vertically. OnPaint always draws from _drawBackImage, and the BackImage and
 * LineAlignment setters both overwrite that field, so whichever of them is set last decides the
 * image. Setting LineAlignment after BackImage therefore replaces a custom image with a built-in
 * resource. Each paint also forces the line's thickness, while the designer-only branch of
 * LineAlignment resets its length. Text, TabStop and TabIndex are hidden from the designer, and
 * the last two discard whatever is assigned to them.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using Obnorix.FrontBase.Properties;

namespace Obnorix.Controls.Images
{
    /// <summary>
    /// 用于显示分割线的控件，控件中有图片属性，显示方式跟背景图重复显示一样。
    /// </summary>
    public class ELine : Control
    {


        #region +++++  静态属性 Start  +++++

        /// <summary>
        /// The _DEFAULT_LINE_COLOR attribute
        /// </summary>
        private static Color DEFAULT_LINE_COLOR = Color.FromArgb(57, 66, 100);

        #endregion 

        #region ++++++++++     属性      Start ++++++


        /// <summary>
        /// The _BackImage attribute
        /// </summary>
        private Image _backImage;

        /// <summary>
        /// The _LinePen attribute
        /// </summary>
        private Pen _linePen = new Pen(DEFAULT_LINE_COLOR);


        /// <summary>
        /// The _DrawBackImage attribute
        /// </summary>
        private Image _drawBackImage = Resources.parting_line; 

        /// <summary>
        /// The _LineAlignment attribute
        /// </summary>
        private LineAlignment _lineAlignment = LineAlignment.Horizontal;

        #endregion     ┄┄┄┄  [属性   End]┄┄┄



        #region  +++++++++   构造函数  Sart ++++++++++

        /// <summary>
        /// Initializes a new instance of the <see cref="ELine"/> class.
        /// </summary>
        public ELine()
        {
            // The control draws itself double-buffered, is repainted whenever it is resized, and
            // accepts a transparent BackColor so the parent shows around the tiled strip.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        #endregion   ┄┄┄┄┄┄┄┄┄┄┄ [构造函数End] ┄┄┄┄┄┄┄┄┄┄┄

        #region +++++++++++++ Start  背景图 BackImage ++++++++++++++++

        /// <summary>
        /// 线条背景图
        /// </summary>
        [Category("melrovex")]
        [Description("线条背景图")]
        [DefaultValue(null)]
        public Image BackImage
        {
            set
            {
                // The raw value is kept so the getter returns null until an image is assigned; the
                // image actually painted is tracked separately in _drawBackImage.
                _backImage = value;
                // Null falls back to the horizontal resource, even when LineAlignment is Vertical.
                if (value == null)
                {
                    _drawBackImage = Resources.parting_line;
                }
                else {
                    // A later LineAlignment assignment overwrites this with a resource image, so a
                    // custom image is only used if it is assigned after the alignment.
                    _drawBackImage = value;
                }
            }
            get { return _backImage; }
        }
        #endregion ┄┄┄┄┄┄┄┄┄┄┄┄[背景图 BackImage End]┄┄┄┄┄┄┄┄┄┄┄

        #region+++  Start  	LineAlignment ++++++++++

        /// <summary>
        /// 获取或设置线条方向
        /// </summary>
        [Category("melrovex")]
        [Description("线条方向")]
        [DefaultValue(LineAlignment.Horizontal)]
        public LineAlignment LineAlignment
        {
            get { return _lineAlignment; }
            set
            {
                _lineAlignment = value;
                // The drawn image is replaced here whatever BackImage holds.
                if (value == LineAlignment.Vertical)
                {
                    _drawBackImage = Resources.vertical_line;
                }
                else {
                    _drawBackImage = Resources.parting_line;
                }

                // Only in the designer is the line's length reset: Height 16 for vertical, Width
                // 100 for horizontal. OnPaint then sets the other dimension.
                if (this.DesignMode)        //非运行时更新视图
                {
                    if (value == LineAlignment.Vertical)
                    {
                        this.Height = 16;
                    }
                    else {
                        this.Width = 100;
                    }
                    // At runtime nothing is invalidated, so the new image appears on the next
                    // repaint.
                    this.Invalidate();
                }
            }
        }
        #endregion ┄┄┄┄┄┄┄┄┄┄┄┄┄┄┄┄┄┄[LineAlignment End]┄┄┄┄┄┄┄┄┄┄┄┄┄┄┄┄┄┄┄┄┄



        #region  ++++屏蔽的属性    Start  ++++

        /// <summary>
        /// 已经屏蔽的属性
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public override string Text
        {
            set
            {
                base.Text = value;
            }
            get
            {
                return base.Text;
            }
        }

        /// <summary>
        /// 已经屏蔽的属性
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new bool TabStop
        {
            set
            {
                // The assigned value is ignored; setting the property through this member always
                // stores false.
                base.TabStop = false;
            }
            get { return base.TabStop; }
        }

        /// <summary>
        /// 已经屏蔽的属性
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public new int TabIndex
        {
            set
            {
                // The assigned value is ignored; setting the property through this member always
                // stores 0.
                base.TabIndex = 0;
            }
            get { return base.TabIndex; }
        }
        #endregion  ┄┄┄┄┄屏蔽的属性    End   ┄┄┄┄┄┄

        #region  方法Start

        /// <summary>
        /// 重绘事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            TextureBrush img;
            if (this.LineAlignment == LineAlignment.Horizontal)
            {
                // The thickness is forced on every paint, so a different height from the designer
                // or layout is reset the next time the control draws.
                this.Height = 8;
                img = new TextureBrush(this._drawBackImage);
                // Every other tile is mirrored along X, so the tiles continue as one strip.
                img.WrapMode = WrapMode.TileFlipX;//X轴翻转重复
                // The brush origin is moved to the strip's top edge (y = 8 / 2 = 4), so the
                // image's first row lands at the start of the filled band rather than partway
                // through a tile.
                img.TranslateTransform(0, this.Height / 2);
                // The band is the full width and one image-height tall, starting at y 4; for
                // example, a 2-pixel image fills rows 4 and 5.
                e.Graphics.FillRectangle(img, new Rectangle(0, this.Height / 2, this.Width, this._drawBackImage.Height));
            }
            else
            {
                // Vertical mode mirrors the horizontal branch: the width is forced to 6 and the
                // band starts at x = 6 / 2 = 3, one image-width wide and the full height tall.
                this.Width = 6;
                img = new TextureBrush(this._drawBackImage);
                img.WrapMode = WrapMode.TileFlipY;//Y轴翻转重复
                img.TranslateTransform(this.Width / 2, 0);
                e.Graphics.FillRectangle(img, new Rectangle(this.Width / 2, 0, this._drawBackImage.Width, this.Height));
            }
        } 
        #endregion
    }
}
