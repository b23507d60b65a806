/*
 * Draws an irregular, borderless skin window that frames another form (the main form) and moves
 * with it. The constructor sizes and places both windows, then builds the skin bitmap. PaitSkin
 * slices the main form's BackBitmap into corners and edges, stretches them around the main form's
 * rectangle and adds an optional close button and caption. Mouse handlers redraw the close button
 * on hover, close the pair on click, and drag the skin window, while OnMove keeps the main form at
 * a fixed offset inside it. Closing and activation events are forwarded to the main form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.TextEditController;
using Obnorix.Helpers;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obnorix.Controls.Forms
{
    /// <summary>
    /// 不规则外观的FrontBaseForm
    /// </summary>
    class EBaseSkinForm : Form
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern int SendMessage(int hwnd, int wMsg, int wParam, int lParam);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        static extern int ReleaseCapture();
        //拖动无窗体的控件  

        const int WM_NCLBUTTONDOWN = 0xA1;
        const int HTCAPTION = 0x2;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 用于保存和管理该窗体
        /// </summary>
        private EBaseForm _mainForm;
        private bool _isMainModeDialog;
        private bool _isBtnCloseHover;
        /// <summary>
        /// Left edge of the close button hit area: skin width minus the close image width. It is
        /// set in InitSizeAndLocation and used by the mouse handlers.
        /// </summary>
        private int btnCloseLeftX; //关闭按钮图片所在区域左上角X轴坐标
        /// <summary>
        /// Bottom edge of the close button hit area, equal to the close image height, because the
        /// button is drawn at y = 0.
        /// </summary>
        private int btnCloseBottomY; //关闭按钮图片离底部高度
        /// <summary>
        /// Thickness of the extra strip kept above the top border and right of the right border,
        /// where the close button overhangs. InitSizeAndLocation sets it to 0 when the main form
        /// has no close button.
        /// </summary>
        public int BTN_CLOSE_OVER_W = 11; //关闭按钮外圈宽度

        private int captionHeight = 40;

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal of the component container, if one was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EBaseSkinForm));
            this.SuspendLayout();
            // 
            // EBaseSkinForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EBaseSkinForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "EBaseSkinForm";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// _mainForm must be assigned before InitSizeAndLocation and PaitSkin, which read it.
        /// InitSizeAndLocation must also run before PaitSkin, because PaitSkin sizes its bitmap
        /// from this.Width and this.Height.
        /// </summary>
        public EBaseSkinForm(EBaseForm mainForm, bool isModeDialog)
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this._mainForm = mainForm;

            //窗口为透明色，让皮肤窗口显示出来
            _mainForm.TransparencyKey = Color.Empty;


            this._isMainModeDialog = isModeDialog;
            // Owned forms stay above their owner and follow it. In dialog mode the skin hangs off
            // the main form and has no taskbar entry. Otherwise the skin is the top-level,
            // taskbar-visible window and owns the main form.
            if (isModeDialog)
            {
                this.ShowInTaskbar = false;
                this.Owner = _mainForm;
            }
            else
            {
                this.ShowInTaskbar = true;
                this._mainForm.Owner = this;
            }
            this.TopMost = _mainForm.TopMost;
            this.Text = _mainForm.Text;

            //------------------设置默认位置-----------------------------
            InitSizeAndLocation(_mainForm.ShowCloseButton, _mainForm.ShowCaption);
            //------------------设置默认位置-----------------------------
            PaitSkin();
        }

        /// <summary>
        /// 初始化窗口的位置信息
        /// </summary>
        /// <param name="hasCloseButton">是否含有关闭按钮</param>
        /// <param name="hasTitle">是否含有标题栏</param>
        private void InitSizeAndLocation(bool hasCloseButton, bool hasTitle)
        {
            // Every later offset adds BTN_CLOSE_OVER_W, so zeroing it here removes the overhang
            // strip everywhere when there is no close button.
            BTN_CLOSE_OVER_W = hasCloseButton ? BTN_CLOSE_OVER_W : 0;
            captionHeight = hasTitle ? _mainForm.CaptionHeight : 0;


            //---------------只处理当前类需要关注的部分,其他的让子类实现------------
            int resX = 0;
            int resY = 0;
            //--------------组合处理FormStartPosition-------------------

            if (_mainForm.StartPosition == FormStartPosition.CenterParent && AppBaseLocator.MainForm != null)
            {
                resX = AppBaseLocator.MainForm.Location.X + (AppBaseLocator.MainForm.Width - _mainForm.Width) / 2;
                resY = AppBaseLocator.MainForm.Location.Y + (AppBaseLocator.MainForm.Height - _mainForm.Height) / 2;
            }
            else if (_mainForm.StartPosition == FormStartPosition.Manual) //当从FormBaseSkin从进行调用时
            {
                //当在特殊情况下,我们的点击推送下一个窗体时,将上一个窗体的位置存一下
                resX = _mainForm.Location.X + _mainForm.FrmPadding.Left;
                // Shifts the main form inward by the border, so the skin, placed below at main
                // location minus padding, lands where the main form was. Example: main at
                // (200,100), padding 10, strip 11: main moves to (210,121) and the skin to
                // (200,100).
                resY = _mainForm.Location.Y + _mainForm.FrmPadding.Top + BTN_CLOSE_OVER_W;
            }
            else
            {
                // Centers using only the working area's width and height.
                Rectangle r = Screen.GetWorkingArea(this);
                resX = (r.Width - _mainForm.Width) / 2;
                resY = (r.Height - _mainForm.Height) / 2;
            }
            //----------------其他需要保充的一些状态,方便以后使用-------------------
            _mainForm.StartPosition = FormStartPosition.Manual;
            //-------------------外壳窗体调整位置--------------
            _mainForm.Location = new Point(resX, resY);
            //-------------------元窗体调整位置------------------
            this.Location = new Point(_mainForm.Location.X - _mainForm.FrmPadding.Left,
                _mainForm.Location.Y - _mainForm.FrmPadding.Top - BTN_CLOSE_OVER_W);

            // The skin is the main form plus both borders plus one strip. Example: 400x300 with
            // all padding 10 and strip 11 gives 431x331.
            this.Width = _mainForm.Width + _mainForm.FrmPadding.Left + _mainForm.FrmPadding.Right + BTN_CLOSE_OVER_W;
            this.Height = _mainForm.Height + _mainForm.FrmPadding.Top + BTN_CLOSE_OVER_W + _mainForm.FrmPadding.Bottom;

            btnCloseLeftX = this.Width - global::Obnorix.FrontBase.Properties.Resources.frm_btn_close.Width;
            btnCloseBottomY = global::Obnorix.FrontBase.Properties.Resources.frm_btn_close.Height;
        }

        // 加阴影
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Sets extended style 0x00080000, known in the Win32 API as WS_EX_LAYERED, on the
                // window handle.
                cp.ExStyle |= 0x00080000;
                return cp;
            }
        }

        /// <summary>
        /// Rebuilds the whole skin bitmap and hands it to SkinFormHelper.PainFormBG. The hover flag
        /// is stored so the mouse handlers can tell when the state really changes.
        /// </summary>
        public void PaitSkin(bool isBtnCloseHover = false)
        {
            _isBtnCloseHover = isBtnCloseHover;

            //---------------获取第N切图----------------
            System.Drawing.Bitmap bitmapForeground = (System.Drawing.Bitmap)_mainForm.BackBitmap;

            //------------------------实体切片------------------
            //获取切图的宽高
            int cropWidth = bitmapForeground.Width - _mainForm.FrmPadding.Left - _mainForm.FrmPadding.Right;
            // These are the source edge lengths between the corners. They are stretched, not
            // tiled, to fill the skin.
            int cropHeight = bitmapForeground.Height - _mainForm.FrmPadding.Top - _mainForm.FrmPadding.Bottom;

            //--------------从上往下-----------------

            Bitmap bLeftTop = SkinFormHelper.CropBitmap(bitmapForeground, 0, 0, _mainForm.FrmPadding.Left, _mainForm.FrmPadding.Top);
            // Eight slices come from the source: four corners at padding size, two horizontal
            // edges cropWidth long and two vertical edges cropHeight tall. The center is never
            // copied, because the main form covers it.
            Bitmap bRightTop = SkinFormHelper.CropBitmap(bitmapForeground, bitmapForeground.Width - _mainForm.FrmPadding.Right, 0, _mainForm.FrmPadding.Right, _mainForm.FrmPadding.Top);
            Bitmap bTopCenter = SkinFormHelper.CropBitmap(bitmapForeground, _mainForm.FrmPadding.Left, 0, cropWidth, _mainForm.FrmPadding.Top);

            //--------------从下往上------------
            Bitmap bLeftBottom = SkinFormHelper.CropBitmap(bitmapForeground, 0, bitmapForeground.Height - _mainForm.FrmPadding.Bottom, _mainForm.FrmPadding.Left, _mainForm.FrmPadding.Bottom);
            Bitmap bRightBottom = SkinFormHelper.CropBitmap(bitmapForeground, bitmapForeground.Width - _mainForm.FrmPadding.Right, bitmapForeground.Height - _mainForm.FrmPadding.Bottom, _mainForm.FrmPadding.Right, _mainForm.FrmPadding.Bottom);
            Bitmap bBottomCenter = SkinFormHelper.CropBitmap(bitmapForeground, _mainForm.FrmPadding.Left, bitmapForeground.Height - _mainForm.FrmPadding.Bottom, cropWidth, _mainForm.FrmPadding.Bottom);

            Bitmap bLeftCenter = SkinFormHelper.CropBitmap(bitmapForeground, 0, _mainForm.FrmPadding.Top, _mainForm.FrmPadding.Left, cropHeight);
            Bitmap bRightCenter = SkinFormHelper.CropBitmap(bitmapForeground, bitmapForeground.Width - _mainForm.FrmPadding.Right, _mainForm.FrmPadding.Top, _mainForm.FrmPadding.Right, cropHeight);

            Bitmap btnClose = global::Obnorix.FrontBase.Properties.Resources.frm_btn_close;
            Bitmap btnCloseOver = global::Obnorix.FrontBase.Properties.Resources.frm_btn_close_hover;

            //-----------合成实体窗口------------------------
            Bitmap skinBitmap = new System.Drawing.Bitmap(this.Width, this.Height);
            Graphics g = System.Drawing.Graphics.FromImage(skinBitmap);

            // Nearest-neighbor with half-pixel offset copies pixels without blending, so stretched
            // edges keep hard borders and no seam shows at slice joins.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

            // The skin starts fully transparent, so the unpainted center and the strip corners
            // stay see-through.
            g.Clear(Color.Transparent);
            //--------------从上往下-----------------
            int otherXOfForm = 0;
            // Right border x. With the 431-wide example, padding 10 and strip 11, this is 410,
            // leaving the strip to its right for the close button.
            int fWidthLessBorderRight = this.Width - _mainForm.FrmPadding.Right - BTN_CLOSE_OVER_W; //窗口宽度 - 右边框宽度
            int fXLeftAndTop = _mainForm.FrmPadding.Left;
            int otherTopOfCpationForm = BTN_CLOSE_OVER_W;
            int otherTopForm = _mainForm.FrmPadding.Top + BTN_CLOSE_OVER_W;
            int fBottom = this.Height - _mainForm.FrmPadding.Bottom;
            // Stretched center span, which equals the main form's size: 431-10-10-11 = 400 wide
            // and 331-10-10-11 = 300 tall in the example.
            int ftwLessBorderTotalWidth = this.Width - _mainForm.FrmPadding.Left - _mainForm.FrmPadding.Right - BTN_CLOSE_OVER_W; //中间的宽度
            int ftwLessBorderTotalHeight = this.Height - _mainForm.FrmPadding.Top - _mainForm.FrmPadding.Bottom - BTN_CLOSE_OVER_W;

            // The top row starts at y = strip width, leaving the strip above it for the close
            // button.
            g.DrawImage(bLeftTop,  new Point(otherXOfForm, otherTopOfCpationForm)); //左上(无关闭按钮)
            g.DrawImage(bRightTop,  new Point(fWidthLessBorderRight, otherTopOfCpationForm)); //右上(无关闭按钮)

            g.DrawImage(bTopCenter,
                new Rectangle(
                    fXLeftAndTop,
                    otherTopOfCpationForm,
                    ftwLessBorderTotalWidth,
                    bTopCenter.Height),
                new Rectangle(0, 0, bTopCenter.Width, bTopCenter.Height), GraphicsUnit.Pixel); //上中间重复


            //--------------从下往上-----------------
            g.DrawImage(bLeftBottom, new Point(otherXOfForm, fBottom)); //左下
            g.DrawImage(bRightBottom, new Point(fWidthLessBorderRight, fBottom)); //右下
            g.DrawImage(bBottomCenter,
                new Rectangle(
                    fXLeftAndTop,
                    fBottom,
                    ftwLessBorderTotalWidth,
                    bBottomCenter.Height),
                new Rectangle(0, 0, bBottomCenter.Width,
                    bBottomCenter.Height), GraphicsUnit.Pixel); //下中间重复



            g.DrawImage(bLeftCenter,
                new Rectangle(
                    otherXOfForm,
                    otherTopForm,
                    bLeftCenter.Width,
                    ftwLessBorderTotalHeight),
                new Rectangle(0, 0, bLeftCenter.Width, bLeftCenter.Height), GraphicsUnit.Pixel); //左侧边框重复
            g.DrawImage(bRightCenter,
                new Rectangle(
                    fWidthLessBorderRight,
                    otherTopForm,
                    bRightCenter.Width,
                    ftwLessBorderTotalHeight),
                new Rectangle(0, 0, bRightCenter.Width, bRightCenter.Height), GraphicsUnit.Pixel); //右侧边框重复

            //--------------绘制关闭按钮-----------------
            if (_mainForm.ShowCloseButton)
            {
                // The button is anchored at the skin's top-right corner (y = 0), inside the strip,
                // so it overlaps the top-right border.
                if (isBtnCloseHover)
                {
                    g.DrawImage(btnCloseOver, this.Width - btnCloseOver.Width, 0, btnCloseOver.Width, btnCloseOver.Height);
                }
                else
                {
                    g.DrawImage(btnClose, this.Width - btnClose.Width, 0, btnClose.Width, btnClose.Height);
                }
            }
            if (_mainForm.ShowCaption)
            {
                Font drawFont = new System.Drawing.Font("黑体", 11, FontStyle.Bold);
                SolidBrush drawBrush = new System.Drawing.SolidBrush(Color.White);
                // A throwaway 10x10 graphics is used only to measure the text height needed for
                // centering.
                Graphics measureGraphics = Graphics.FromImage(new Bitmap(10, 10));
                SizeF tempSizeF = measureGraphics.MeasureString(_mainForm.Text, drawFont);
                measureGraphics.Dispose();
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Near;
                strFormat.LineAlignment = StringAlignment.Near;
                RectangleF rectF = new RectangleF();
                rectF.X = _mainForm.FrmPadding.Left;
                // Vertically centers the text within the last CaptionHeight pixels above the main
                // form. Example: top 40, strip 11, caption 40, text 16 high: 40+11-40+12 = 23.
                rectF.Y = _mainForm.FrmPadding.Top + BTN_CLOSE_OVER_W - _mainForm.CaptionHeight + (_mainForm.CaptionHeight - tempSizeF.Height) / 2;
                g.DrawString(_mainForm.Text, drawFont, drawBrush, rectF, strFormat);
            }
            // The drawing surface is released before skinBitmap is passed on.
            g.Dispose();
            //-------------调用绘制背景-------------
            SkinFormHelper.PainFormBG(this, skinBitmap);
        }

        protected override void OnBackgroundImageChanged(EventArgs e)
        {
            base.OnBackgroundImageChanged(e);
            // Any background change rebuilds the skin.
            PaitSkin();
        }

        //--------拖拽移动，窗体跟随移动,这里要注意需要移动子窗体(因为这是我们的最上层真实窗体)------
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The hit test uses the close image's bounds, not the main form's ShowCloseButton.
            // PaitSkin still draws the button only when it is enabled.
            bool mouseOnCloseAreaWithoutRoundW = (e.X > btnCloseLeftX && e.Y < btnCloseBottomY);
            // Repaints only when the hover state flips, not on every mouse move.
            if (mouseOnCloseAreaWithoutRoundW != _isBtnCloseHover)
            {
                PaitSkin(mouseOnCloseAreaWithoutRoundW);
            }


            base.OnMouseMove(e);
        }

        #region---------------按钮: 最大化最小化和关闭事件--------------------
        /// <summary>
        /// Always repaints in the non-hover state when the pointer leaves the window.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            PaitSkin(false);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // A left click on the close button closes the pair and returns before the drag
                // code runs.
                bool mouseOnCloseAreaWithoutRoundW = _mainForm.ShowCloseButton && (e.X > btnCloseLeftX && e.Y < btnCloseBottomY);
                if (mouseOnCloseAreaWithoutRoundW)
                {
                    this.Close();
                    return;
                }
            }

            //拖动无窗体的控件 (Windows only: elsewhere there is no user32)
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Releasing capture and sending a caption hit (HTCAPTION) in WM_NCLBUTTONDOWN
                // makes Windows run its own window-move loop, as if the title bar had been
                // pressed. SendMessage returns when that drag ends.
                ReleaseCapture();
                SendMessage(this.Handle.ToInt32(), WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
            //跟踪子窗体
            _mainForm.Location = new System.Drawing.Point(this.Location.X + _mainForm.FrmPadding.Left,
                this.Location.Y + _mainForm.FrmPadding.Top + BTN_CLOSE_OVER_W);
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Inverse of the placement in InitSizeAndLocation. This keeps the main form at
        /// padding.Left and padding.Top plus strip inside the skin on every move, including during
        /// a native drag.
        /// </summary>
        protected override void OnMove(EventArgs e)
        {
            //跟踪子窗体
            _mainForm.Location = new System.Drawing.Point(this.Location.X + _mainForm.FrmPadding.Left,
                this.Location.Y + _mainForm.FrmPadding.Top + BTN_CLOSE_OVER_W);

            base.OnMove(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Only one of these owner links was set in the constructor. Clearing both detaches the
            // two windows before shutdown is handed to the main form's CloseItself.
            this.Owner = null;
            _mainForm.Owner = null;

            _mainForm.CloseItself();
            base.OnClosed(e);
        }
        #endregion

        /// <summary>
        /// 表示该分站是否处于激活状态
        /// </summary>
        public bool IsActived { get; set; }

        protected override void OnActivated(EventArgs e)
        {
            // The flag is set before base.OnActivated raises the Activated event, so handlers
            // already see the new state. The main form is notified afterwards.
            IsActived = true;
            base.OnActivated(e);

            //通知分站窗口切换为激活样式
            this._mainForm.SkinActivateNotify(e);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            // Mirrors OnActivated: the flag is cleared first, then the event is raised, then the
            // main form is told to switch to its inactive style.
            IsActived = false;
            base.OnDeactivate(e);

            //通知分站窗口切换为未激活样式
            this._mainForm.SkinDeactivateNotify(e);
        }
    }
}
