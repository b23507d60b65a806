/*
 * Draws a borderless WinForms window whose frame and background come from one skin bitmap split
 * into nine slices, with an optional caption, caption icon and close button. The designer-facing
 * properties hold the skin image, padding, caption settings and close-button margins, and OnPaint
 * reads them on every repaint. OnPaint cuts the source into corners, edges and a centre, stretches
 * them to the current form size on an off-screen bitmap, and copies the result to the screen in
 * one draw. Pressing the mouse on the form background starts a native window move, because there
 * is no system title bar to drag.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Obnorix.Commons.Utilities;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Obnorix.FrontBase.Properties;
using Obnorix.Helpers;
using Obnorix.FrontBase.Controls;
using Obnorix.Controls.Buttons;
using System.Runtime.InteropServices;
using Obnorix.FrontBase.Controls.Buttons;

namespace Obnorix.FrontBase.Controls.Forms
{
    /// <summary>
    /// 背景图片窗体类
    /// </summary>
    public class EBasePicForm : Form
    {
        /// <summary>
        /// Window-class style bit that CreateParams ORs into ClassStyle, so the native window is
        /// created with a drop shadow.
        /// </summary>
        private const int CS_DropSHADOW = 0x20000;

        public static readonly int WM_SYSCOMMAND = 0x0112;
        public static readonly int SC_MOVE = 0xF010;
        public static readonly int HTCAPTION = 0x0002;

        private const int GCL_STYLE = (-26);

        /// <summary>
        /// Frees the mouse capture that the form takes on mouse-down, so the system move loop
        /// started by SendMessage can track the pointer.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        private IContainer components;

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private EPicButton btnClose;

        /// <summary>
        /// 背景图片画笔
        /// </summary>
        private Image _drawBackImage = Resources.frm_bg_style2;
        /// <summary>
        /// 背景图片
        /// </summary>
        private Bitmap _backBitmap = Resources.frm_bg_style2;
        /// <summary>
        /// 标题
        /// </summary>
        private FrmCaption _frmCaption = new FrmCaption();
        /// <summary>
        /// 关闭按钮距右侧的距离
        /// </summary>
        private int _btnCloseMarginRight = 1;
        /// <summary>
        /// 关闭按钮距顶部的距离
        /// </summary>
        private int _btnCloseMarginTop = 1;
        /// <summary>
        /// 窗体背景图片四周的间隙
        /// </summary>
        private Padding _frmPadding = new Padding(2, 34, 2, 2);
        /// <summary>
        /// 构造函数 
        /// </summary>
        public EBasePicForm()
        {
            //禁止重画通知消息
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
            ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable |
            ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            // With no system border, the nine-slice skin is the window's only frame. The
            // FormBorderStyle override below keeps it that way.
            base.FormBorderStyle = FormBorderStyle.None;

            ImeMode = ImeMode.OnHalf;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EBasePicForm));
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(427, 384);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "EBasePicForm";
            this.Text = "PopupContainerForm";
            this.ResumeLayout(false);
        }

        #region Event handlers

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// 获取或设置背景图片
        /// </summary>
        [Category("melrovex"), Description("皮肤背景图")]
        public Image BackBitmap
        {
            get { return _backBitmap; }
            set
            {
                // The value is cast to Bitmap, so assigning an Image of another type throws
                // InvalidCastException. Null is stored as null, and painting then uses
                // _drawBackImage.
                _backBitmap = (Bitmap)value;
                _drawBackImage = (value == null) ? Properties.Resources.frm_bg_style2 : value;
            }
        }

        /// <summary>
        /// 获取或设置标题
        /// </summary>
        [Category("melrovex"), Description("标题")]
        public FrmCaption FrmCaption
        {
            get
            {
                return _frmCaption;
            }
            set
            {
                _frmCaption = value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }

        /// <summary>
        /// 获取是否序列化FrmCaption属性
        /// </summary>
        /// <returns>序列化FrmCaption属性值</returns>
        protected bool ShouldSerializeFrmCaption()
        {
            return !(new FrmCaption().Equals(this.FrmCaption));
        }

        /// <summary>
        /// 重置FrmCaption属性
        /// </summary>
        protected void ResetFrmCaption()
        {
            this.FrmCaption = new FrmCaption();
        }

        private bool _showCloseButton;
        /// <summary>
        /// 获取或设置显示关闭按钮
        /// </summary>
        [DefaultValue(false), Description("显示关闭按钮"), Category("melrovex")]
        public bool ShowCloseButton
        {
            get { return _showCloseButton; }
            set
            {
                _showCloseButton = value;
                // Every true assignment builds and adds a new button. Its position uses Width and
                // the margins at that moment, so later margin changes do not move it. Only the
                // right anchor keeps the button tied to the right edge when the form is resized.
                if (value)
                {
                    btnClose = new EPicButton();
                    btnClose.Width = 28;
                    btnClose.BackColor = Color.Transparent;
                    btnClose.BackBitmap = Resources.popup_btn_close;
                    btnClose.BackBitmapType = Obnorix.Controls.Buttons.BackBitmapType.TwoImages;
                    btnClose.Location = new Point(this.Width - this.BtnCloseMarginRight - this.btnClose.Width, this.BtnCloseMarginTop);
                    btnClose.Anchor = AnchorStyles.Right;
                    btnClose.Click += new EventHandler(this.btnClose_Click);
                    this.Controls.Add(btnClose);
                }
                else
                {
                    // Removes only the button created by the most recent true assignment.
                    this.Controls.Remove(btnClose);
                }

                if (this.DesignMode)
                    this.Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置关闭按钮距右侧的距离
        /// </summary>
        [Category("melrovex"), DefaultValue(1), Description("关闭按钮距右侧的距离")]
        public int BtnCloseMarginRight
        {
            get { return _btnCloseMarginRight; }
            set
            {
                _btnCloseMarginRight = value;

                if (this.DesignMode)
                    this.Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置关闭按钮距顶部的距离
        /// </summary>
        [Category("melrovex"), Description("关闭按钮距顶部的距离"), DefaultValue(1)]
        public int BtnCloseMarginTop
        {
            get { return _btnCloseMarginTop; }
            set
            {
                _btnCloseMarginTop = value;

                if (this.DesignMode)
                    this.Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置窗体背景图片四周的间隙
        /// </summary>
        [Category("melrovex"), Description("间隙")]
        public Padding FrmPadding
        {
            get { return _frmPadding; }
            set
            {
                _frmPadding = value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }

        /// <summary>
        /// 接收或设置窗体边框样式 
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never),
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new FormBorderStyle FormBorderStyle
        {
            get { return base.FormBorderStyle; }
            // The assigned value is ignored and the border is forced to None. The attributes hide
            // the property from the designer and from serialization.
            set { base.FormBorderStyle = FormBorderStyle.None; }
        }
        #endregion

        #region Protected method

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // CreateParams is read when the window handle is created, so the shadow bit takes
                // effect only at handle creation.
                cp.ClassStyle |= CS_DropSHADOW;  //CS_DropSHADOW   
                return cp;
            }
        }

        /// <summary>
        /// 重绘窗体背景
        /// </summary>
        /// <param name="e">参数集</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Bitmap bmpSource = (Bitmap)this.BackBitmap;
            // BackBitmap is null only after null was assigned, and then _drawBackImage holds the
            // default skin.
            bmpSource = (bmpSource == null) ? (Bitmap)_drawBackImage : bmpSource;
            //计算居中图片
            int centerWidth = bmpSource.Width - this.FrmPadding.Left - this.FrmPadding.Right;
            int centerHeight = bmpSource.Height - this.FrmPadding.Top - this.FrmPadding.Bottom;

            #region 总体8张裁切

            //左上
            Bitmap lt = SkinFormHelper.CropBitmap(bmpSource, 0, 0, FrmPadding.Left, FrmPadding.Top);
            //右上
            Bitmap rt = SkinFormHelper.CropBitmap(bmpSource, bmpSource.Width - FrmPadding.Right, 0, FrmPadding.Right, FrmPadding.Top);
            //中上
            Bitmap ct = SkinFormHelper.CropBitmap(bmpSource, FrmPadding.Left, 0, centerWidth, FrmPadding.Top);
            //左下
            Bitmap lb = SkinFormHelper.CropBitmap(bmpSource, 0, bmpSource.Height - FrmPadding.Bottom, FrmPadding.Left, FrmPadding.Bottom);
            //右下
            Bitmap rb = SkinFormHelper.CropBitmap(bmpSource, bmpSource.Width - FrmPadding.Right, bmpSource.Height - FrmPadding.Bottom, FrmPadding.Right, FrmPadding.Bottom);
            //中下
            Bitmap cb = SkinFormHelper.CropBitmap(bmpSource, FrmPadding.Left, bmpSource.Height - FrmPadding.Bottom, centerWidth, FrmPadding.Bottom);
            //左中
            Bitmap lc = SkinFormHelper.CropBitmap(bmpSource, 0, FrmPadding.Top, FrmPadding.Left, centerHeight);
            //右中
            Bitmap rc = SkinFormHelper.CropBitmap(bmpSource, bmpSource.Width - FrmPadding.Right, FrmPadding.Top, FrmPadding.Right, centerHeight);
            //中中
            Bitmap cc = SkinFormHelper.CropBitmap(bmpSource, FrmPadding.Left, FrmPadding.Top, centerWidth, centerHeight);

            #endregion

            // Everything is composed on this off-screen bitmap first. The screen gets a single
            // DrawImage at the end, and the bitmap is disposed right after.
            Bitmap bmpDraw = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(bmpDraw);
            // Nearest-neighbour sampling with a half-pixel offset copies stretched pixels instead
            // of blending them, so slice edges stay sharp and no seams appear where slices meet.
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.Half;
            g.Clear(Color.Transparent);

            #region 绘制背景

            //左上
            int downx = 0;
            //右上
            int rightx = this.Width - this.FrmPadding.Right;
            //左上
            int leftx = this.FrmPadding.Left;
            //中心x
            int centerx = 0;

            //顶部
            int topy = 0;
            //顶部最大y
            int maxTopy = topy + this.FrmPadding.Top;
            //底部
            int bottomy = this.Height - this.FrmPadding.Bottom;
            //中H
            int centerY = topy + this.FrmPadding.Top;

            // Destination size of the stretched centre. For a 427x384 form with padding
            // (2,34,2,2), this is 423x348: the 96-pixel top strip is stretched to 423 at x=2, the
            // right corners are drawn at x=425 and the bottom row at y=382.
            int centerw = this.Width - this.FrmPadding.Left - this.FrmPadding.Right;
            int centerh = this.Height - this.FrmPadding.Top - this.FrmPadding.Bottom;

            #region 绘制四角

            g.DrawImage(lt, new Point(downx, topy));
            g.DrawImage(rt, new Point(rightx, topy));

            centerx = lt.Width;

            // Edge strips are stretched in one direction only. Top and bottom strips stretch to
            // centerw, and side strips stretch to centerh. The centre slice stretches in both
            // directions.
            g.DrawImage(ct, new Rectangle(leftx, topy, centerw, ct.Height), new Rectangle(0, 0, ct.Width, ct.Height), GraphicsUnit.Pixel);

            //底部
            g.DrawImage(lb, new Point(downx, bottomy));
            g.DrawImage(rb, new Point(rightx, bottomy));
            g.DrawImage(cb, new Rectangle(leftx, bottomy, centerw, cb.Height), new Rectangle(0, 0, cb.Width, cb.Height), GraphicsUnit.Pixel);

            //左边
            g.DrawImage(lc, new Rectangle(downx, maxTopy, lc.Width, centerh), new Rectangle(0, 0, lc.Width, lc.Height), GraphicsUnit.Pixel);
            //右边
            g.DrawImage(rc, new Rectangle(rightx, maxTopy, rc.Width, centerh), new Rectangle(0, 0, rc.Width, rc.Height), GraphicsUnit.Pixel);
            //中间
            g.DrawImage(cc, new Rectangle(leftx, centerY, centerw, centerh), new Rectangle(0, 0, cc.Width, cc.Height), GraphicsUnit.Pixel);
            #endregion

            #region 标题

            if (this.FrmCaption.ShowCaption)
            {
                SolidBrush txtBrush = new SolidBrush(Color.White);
                // A temporary 10x10 bitmap supplies a Graphics object just to measure the caption
                // text in CaptionFont. The result sets the icon size and the text position.
                Graphics gs = Graphics.FromImage(new Bitmap(10, 10));
                SizeF sf = gs.MeasureString(this.Text, this.FrmCaption.CaptionFont);
                gs.Dispose();

                int iconWidth = 0;
                if (this.FrmCaption.ShowCaptionIcon && this.Icon != null)
                {
                    // The icon is scaled to the floored text height and keeps its aspect ratio.
                    // For example, a 32x32 icon beside text 17.6 pixels tall is drawn at 17x17 at
                    // the caption padding origin.
                    int iconHeight = Convert.ToInt32(Math.Floor(sf.Height));
                    iconWidth = this.Icon.Width * iconHeight / this.Icon.Height;
                    g.DrawIcon(this.Icon, new Rectangle(this.FrmCaption.Padding.Left, this.FrmCaption.Padding.Top, iconWidth, iconHeight));
                }
                StringFormat sformat = new StringFormat();
                sformat.Alignment = StringAlignment.Near;
                sformat.LineAlignment = StringAlignment.Near;
                RectangleF layRect = new RectangleF();

                if (this.FrmCaption.ShowCaptionIcon && this.Icon != null)
                {
                    // The text starts 3 pixels to the right of the icon.
                    layRect.X = this.FrmCaption.Padding.Left + iconWidth + 3;
                }
                else
                {
                    layRect.X = this.FrmCaption.Padding.Left;
                }

                layRect.Y = this.FrmCaption.Padding.Top;
                // The caption is always drawn in white, from the caption padding's top-left. Its
                // layout rectangle has zero size.
                g.DrawString(this.Text, this.FrmCaption.CaptionFont, txtBrush, layRect, sformat);
            }
            #endregion

            g.Dispose();

            #endregion

            e.Graphics.DrawImage(bmpDraw, new Point(0, 0));
            bmpDraw.Dispose();
            // The nine crops are new bitmaps made on each paint, so they are disposed after
            // composing.
            lt.Dispose(); rt.Dispose(); ct.Dispose();
            lb.Dispose(); rb.Dispose(); cb.Dispose();
            lc.Dispose(); rc.Dispose(); cc.Dispose();

        }

        #endregion

        #region Mouse event hadler

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Base handlers run first, so MouseDown subscribers see the event before the move loop
            // takes over.
            base.OnMouseDown(e);
            // Windows only: elsewhere there is no user32 to run the move loop.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }
            ReleaseCapture();
            // Adding HTCAPTION to SC_MOVE makes Windows run its modal drag-move loop as if the
            // caption bar were grabbed. The call returns when the drag ends.
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
        #endregion
    }

}
