/*
 * Draws a panel whose background is a nine-slice image: BackBitmap is cut into nine pieces along
 * PnlPadding, the corners are drawn at their own size, and the edges and centre are stretched to
 * fit the control. The caption is then drawn on top, vertically centred in a band of CaptionHeight
 * that ends at PnlPadding.Top. All drawing goes into an offscreen bitmap that is copied to the
 * screen in one call. None of the property setters invalidate the panel, so changes show on its
 * next repaint.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Obnorix.Helpers.Graphis;
using Obnorix.Helpers;
using Obnorix.FrontBase.Properties;

namespace Obnorix.Controls.Panels
{

    /// <summary>
    /// 用透明png图片为背景的panel控件
    /// </summary>
    public class EPanel : Panel
    {

        #region  ++++++++    属性Start    ++++++++


        private string _caption;

        /// <summary>
        /// This default image is used until BackBitmap is assigned.
        /// </summary>
        private Bitmap _backBitmap = Resources.bg_panel;

        private Color _captionColor = Color.DimGray;

        /// <summary>
        /// The caption band extends this many pixels upward from PnlPadding.Top.
        /// </summary>
        private int _captionHeight = 42;

        private Font _captionFont = new Font("黑体", 11, FontStyle.Bold);

        /// <summary>
        /// The same padding sets both the slice widths in the source image and the corner sizes on
        /// the control. Left also sets the caption's X position.
        /// </summary>
        private Padding _pnlPadding = new Padding(12,48,12,12);

        /// <summary>
        /// 实例化一个EsPanel对象
        /// </summary>
        public EPanel()
        {
            // Because OnPaint draws a full-size bitmap on every paint, double buffering keeps it
            // from flickering.
            this.DoubleBuffered = true;
        }

        /// <summary>
        /// 背景图，按PnlPadding切成九块，
        /// 1号从(0,0)开始截取，其他2-9号依次截取后拉伸绘制
        /// </summary>
        [Category("melrovex"),Description("背景图")]
        public Image BackBitmap
        {
            get { return _backBitmap; }
            set
            {
                // The value must be a Bitmap; any other Image type fails this cast.
                _backBitmap = (Bitmap)value;
            }
        }

        /// <summary>
        /// 窗体标题
        /// </summary>
        [Category("melrovex"), Description("标题")]
        public string Caption
        {
            get { return this._caption; }
            set { this._caption = value; }
        }



        /// <summary>
        /// 标题颜色
        /// </summary>
        [Category("melrovex"), Description("标题颜色")]
        public Color CaptionColor
        {
            get { return _captionColor; }
            set { _captionColor = value; }
        }

        /// <summary>
        /// 标题的高度
        /// </summary>
        [Category("melrovex"), Description("标题高度，从圆角位置开始计算")]
        public int CaptionHeight
        {
            get { return _captionHeight; }
            // OnPaint reads this value, together with PnlPadding.Top, to place the caption.
            set { _captionHeight = value; }
        }

        /// <summary>
        /// 标题字体
        /// </summary>
        [Category("melrovex"), Description("标题字体")]
        public Font CaptionFont
        {
            get { return _captionFont; }
            set 
            {
                _captionFont = value;
            }
        }

        /// <summary>
        /// 背景图切分的边距
        /// </summary>
        [Category("melrovex"), Description("文字与边界的距离，从最边边开始计算")]
        public Padding PnlPadding
        {
            get { return _pnlPadding; }
            set
            {
                // Changing the padding changes where the source is sliced and where the pieces
                // land, because both are read from the same value.
                _pnlPadding = value;
            }
        }

        #endregion ┄┄┄┄┄[属性End]┄┄┄┄┄



        #region ++++ 屏蔽不使用的属性 Start ++++ 

        /// <summary>
        /// 获取设置背景图片
        /// </summary>
        [Browsable(false), Obsolete("请使用BackBitmap替换")]
        public new Image BackgroundImage
        {
            get
            {
                return base.BackgroundImage;
            }
            set
            {
                // The value passes straight through to the base Panel; the property is only hidden
                // from the designer and marked obsolete.
                base.BackgroundImage = value;
            }
        }
        #endregion ┄┄┄┄┄┄┄ 屏蔽不使用的属性 End ┄┄┄┄┄┄┄┄


        #region 方法 Start


        /// <summary>
        /// 重绘事件
        /// </summary>
        /// <param name="e">绘图事件回调参数</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base call raises the Paint event first, so anything its handlers draw is covered
            // by the composed image except where that image is transparent.
            base.OnPaint(e);
            var bitmap = (Bitmap)BackBitmap;
            #region 裁图形
            // The centre piece's source size is computed here; for example, a 100×80 image with
            // the default padding gives w = 100 - 12 - 12 = 76 and h = 80 - 48 - 12 = 20.
            int w = bitmap.Width - PnlPadding.Left - PnlPadding.Right;
            int h = bitmap.Height - PnlPadding.Top - PnlPadding.Bottom;
            // The pieces are numbered row by row: 1–3 are the top row, 4–6 the middle row and 7–9
            // the bottom row, with each corner's size taken straight from the padding.
            Bitmap bitp1 = SkinFormHelper.CropBitmap(bitmap, 0, 0, PnlPadding.Left, PnlPadding.Top);//左上角
            Bitmap bitp3 = SkinFormHelper.CropBitmap(bitmap, bitmap.Width - PnlPadding.Right, 0, PnlPadding.Right, PnlPadding.Top);//右上角
            Bitmap bitp2 = SkinFormHelper.CropBitmap(bitmap, PnlPadding.Left, 0, w, PnlPadding.Top);//上水平1
            Bitmap bitp7 = SkinFormHelper.CropBitmap(bitmap, 0, bitmap.Height - PnlPadding.Bottom, PnlPadding.Left, PnlPadding.Bottom);//左下角
            Bitmap bitp9 = SkinFormHelper.CropBitmap(bitmap, bitmap.Width - PnlPadding.Right, bitmap.Height - PnlPadding.Bottom, PnlPadding.Right, PnlPadding.Bottom);//右下角
            Bitmap bitp8 = SkinFormHelper.CropBitmap(bitmap, PnlPadding.Left, bitmap.Height - PnlPadding.Bottom, w, PnlPadding.Bottom);//下水平1
            Bitmap bitp4 = SkinFormHelper.CropBitmap(bitmap, 0, PnlPadding.Top, PnlPadding.Left, h);//垂直1
            Bitmap bitp6 = SkinFormHelper.CropBitmap(bitmap, bitmap.Width - PnlPadding.Right, PnlPadding.Top, PnlPadding.Right, h);//垂直2
            Bitmap bitp5 = SkinFormHelper.CropBitmap(bitmap, PnlPadding.Left, PnlPadding.Top, w, h);//中间部分
            #endregion

            #region 绘制背景
            // The background is composed in a bitmap the size of the control and copied to the
            // screen once at the end.
            Bitmap b = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(b);
            // Nearest-neighbour scaling keeps stretched edge pixels hard rather than blended, and
            // the half-pixel offset is commonly used to stop seams appearing where the stretched
            // pieces meet.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;//渲染模式
            // The bitmap is cleared to transparent, so wherever the source image has transparent
            // pixels, whatever is behind the panel shows through.
            g.Clear(Color.Transparent);//背景透明

            int newLeft = 0;
            // The right-hand corners are placed at the control's right edge minus the right
            // padding; for a width of 300 they start at x 288.
            int newRight = Width - PnlPadding.Right;

            int l1_x = this.PnlPadding.Left;
            int l1_y = 0;
            int t1_y = this.PnlPadding.Top;
            int b1_y = this.Height - PnlPadding.Bottom;
            // These are the stretched target sizes. A 300×200 panel gives w1 = 276 and h1 = 140,
            // so the 76-pixel top edge piece is widened to 276 pixels.
            int w1 = this.Width - PnlPadding.Left - PnlPadding.Right;
            int h1 = this.Height - PnlPadding.Top - PnlPadding.Bottom;

            // Corners are drawn unscaled at a point, so they keep the padding size whatever size
            // the panel is.
            g.DrawImage(bitp1, new Point(newLeft, l1_y));//左上
            g.DrawImage(bitp3, new Point(newRight, l1_y));//右上
            // Edge pieces are stretched along one axis only: the top and bottom pieces in width,
            // the left and right pieces in height.
            g.DrawImage(bitp2, new Rectangle(l1_x, l1_y, w1, bitp2.Height), new Rectangle(0, 0, bitp2.Width, bitp2.Height), GraphicsUnit.Pixel);//上水平线
            g.DrawImage(bitp7, new Point(newLeft, b1_y));//左下
            g.DrawImage(bitp9, new Point(newRight, b1_y));//右下
            g.DrawImage(bitp8, new Rectangle(l1_x, b1_y, w1, bitp8.Height), new Rectangle(0, 0, bitp8.Width, bitp8.Height), GraphicsUnit.Pixel);//下水平线
            g.DrawImage(bitp4, new Rectangle(newLeft, t1_y, bitp4.Width, h1), new Rectangle(0, 0, bitp4.Width, bitp4.Height), GraphicsUnit.Pixel);//左
            g.DrawImage(bitp6, new Rectangle(newRight, t1_y, bitp6.Width, h1), new Rectangle(0, 0, bitp6.Width, bitp6.Height), GraphicsUnit.Pixel);//右
            // The centre piece is stretched both ways to fill everything inside the padding.
            g.DrawImage(bitp5, new Rectangle(l1_x, t1_y, w1, h1), new Rectangle(0, 0, bitp5.Width, bitp5.Height), GraphicsUnit.Pixel);//中间
            // The nine pieces are cropped again on every paint, so each one is disposed once it
            // has been drawn.
            bitp1.Dispose(); bitp2.Dispose(); bitp3.Dispose(); bitp4.Dispose(); bitp5.Dispose();
            bitp6.Dispose(); bitp7.Dispose(); bitp8.Dispose(); bitp9.Dispose();

            #region 其他部分 标题文本
            SolidBrush fore = new SolidBrush(CaptionColor);

            // The small scratch bitmap only supplies a Graphics for measuring the caption; its
            // size does not affect the result.
            Bitmap btmp = new Bitmap(10, 10);
            Graphics gtmp = Graphics.FromImage(btmp);
            SizeF sf = gtmp.MeasureString(Caption, CaptionFont);//获取字符长度
            gtmp.Dispose();
            btmp.Dispose();

            StringFormat sfd = new StringFormat();
            sfd.Alignment = StringAlignment.Near;
            sfd.LineAlignment = StringAlignment.Near;

            RectangleF rt_form_text = new RectangleF();
            rt_form_text.X = this.PnlPadding.Left;
            // With the defaults, Y = 48 - 42 + (42 - textHeight) / 2; for text 20 pixels high that
            // is 6 + 11 = 17, centring the caption in the band just above the padding's top edge.
            rt_form_text.Y = this.PnlPadding.Top - CaptionHeight + (CaptionHeight - sf.Height) / 2;

            // The layout rectangle's width and height stay zero, which GDI+ treats as no layout
            // limit, so the caption is drawn from its top-left point without a wrapping box.
            g.DrawString(Caption, CaptionFont, fore, rt_form_text, sfd);
            fore.Dispose();
            sfd.Dispose();
            #endregion

            g.Dispose();//资源Dispose
            #endregion

            // The composed image is copied once at the control's origin, then released.
            e.Graphics.DrawImage(b, new Point(0, 0));
            b.Dispose();
        }
        #endregion ┄┄┄┄┄[方法End]┄┄┄┄┄
    }
}
