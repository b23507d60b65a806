/*
 * Turns a LinkLabel into a flat menu button whose look follows the mouse. Entering or pressing
 * shows the over or down image when one is set; otherwise it fills BackColor with the over or down
 * color at the given alpha. Releasing returns to the out image or the hover fill, and leaving
 * restores the out image and a transparent background. IsCheck holds the button in its pressed
 * look, and while it is true every mouse and focus handler returns at once, skipping the base
 * handler too. A ToolTip is created the first time ToolTipText is assigned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace  Obnorix.Controls.Buttons
{
    public partial class MenuButton : LinkLabel
    {
        private ToolTip _toolTip;
        /// <summary>
        /// Used as the alpha channel of Color.FromArgb, so it must lie in 0..255 or the handler
        /// that uses it throws; the default 100 with white gives a pale translucent overlay of ARGB
        /// (100, 255, 255, 255).
        /// </summary>
        private int _OverOpacity = 100;
        private int _DownOpacity = 100;
        private Color _OverColor = Color.White;
        private Color _DownColor = Color.White;
        
        private Image _OverImage = null;
        private Image _DownImage = null;
        private Image _OutImage = null;
        private bool isCheck = false;
        private string _toolTipText = null;

        /// <summary>
        /// 设置当前的菜单按纽是否选中
        /// </summary>
        public bool IsCheck
        {
            get { return isCheck; }
            set
            {
                // Switches Image directly and leaves BackColor as it was; with no down image set,
                // checking the button leaves Image null.
                isCheck = value;
                if (isCheck)
                    Image = _DownImage;
                else
                    Image = _OutImage;
            }
        }
        public MenuButton()
        {
            // Both styles paint into an off-screen buffer in one pass, which keeps the image and
            // color swaps on hover from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            BackColor = Color.Transparent;
            LinkBehavior = LinkBehavior.NeverUnderline;
            
            // Normal and active link colors are both black, so the text keeps its color when
            // clicked.
            LinkColor = Color.Black;
            ActiveLinkColor = Color.Black;
            TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            BackgroundImageLayout = ImageLayout.Stretch;
            BackColor = Color.Transparent;
            if (!string.IsNullOrEmpty(ToolTipText))
            {
                _toolTip = new ToolTip(new Container());
                _toolTip.SetToolTip(this, ToolTipText);
            }
        }
        /// <summary>
        /// 设置鼠标正常情况下的背景图片
        /// </summary>
        public Image BackOutImage
        {
            get { return _OutImage; }
            set { _OutImage = value; }
        }
        /// <summary>
        /// 设置鼠标Over状态的背景透明度，如果同时设置了背景图片和透明度，则会优先启用背景图片
        /// </summary>
        public int OverOpacity
        {
            get { return _OverOpacity; }
            set { _OverOpacity = value; }
        }
        /// <summary>
        /// 设置鼠标点击状态的背景透明度，如果同时设置了背景图片和透明度，则会优先启用背景图片
        /// </summary>
        public int DownOpacity
        {
            get { return _DownOpacity; }
            set { _DownOpacity = value; }
        }
        /// <summary>
        /// 设置鼠标Over状态的背景色
        /// </summary>
        public Color OverColor
        {
            get { return _OverColor; }
            set { _OverColor = value; }
        }
        /// <summary>
        /// 设置鼠标点击状态的背景色
        /// </summary>
        public Color DownColor
        {
            get { return _DownColor; }
            set { _DownColor = value; }
        }

        /// <summary>
        /// 设置鼠标Over状态的背景图片
        /// </summary>
        public Image BackOverImage
        {
            get { return _OverImage; }
            set { _OverImage = value; }
        }
        /// <summary>
        /// 设置鼠标点击状态的背景图片
        /// </summary>
        public Image BackDownImage
        {
            get { return _DownImage; }
            set { _DownImage = value; }
        }
        /// <summary>
        /// 鼠标提示信息字符串
        /// </summary>
        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value;
                // The ToolTip is made on first use and reused afterwards; each assignment rebinds
                // the new text to this control.
                if (_toolTip == null)
                    _toolTip = new ToolTip(new Container());
                _toolTip.SetToolTip(this, value);
            }
        }
        protected override void OnMouseEnter(System.EventArgs e)
        {
            if (isCheck)
                return;

            // The over image takes precedence; the translucent fill is used only when no over
            // image is set.
            if (_OverImage != null)
                Image = _OverImage;
            else
            {
                BackColor = System.Drawing.Color.FromArgb(_OverOpacity, _OverColor);
            }
            base.OnMouseEnter(e);            
        }
        protected override void OnMouseLeave(System.EventArgs e)
        {
            if (isCheck)
                return;

            Image = _OutImage;
            BackColor = Color.Transparent;
            base.OnMouseLeave(e);
        }
        protected override void OnLeave(System.EventArgs e)
        {
            if (isCheck)
                return;

            Image = _OutImage;
            base.OnLeave(e);   
        }
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            // Only left-button presses change the look; a right click returns here without calling
            // the base handler.
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left)
                return;

            if (isCheck)
                return;

            if (_DownImage != null)
                Image = _DownImage;
            else
            {
                BackColor = System.Drawing.Color.FromArgb(_DownOpacity, _DownColor);
            }
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left)
                return;

            if (isCheck)
                return;

            // A press that showed the down image is undone by restoring the out image; without a
            // down image the fill goes back to the hover color, because the pointer is still over
            // the button.
            if (_DownImage != null)
                Image = _OutImage;
            else
                BackColor = System.Drawing.Color.FromArgb(_OverOpacity, _OverColor);
            
            // State images go through Image, not BackgroundImage, which is cleared here.
            BackgroundImage = null;
            base.OnMouseUp(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (isCheck)
                return;

            // Restores the out image if focus moves away while a press image is still shown.
            if (_DownImage != null)
                Image = _OutImage;
            
            BackgroundImage = null;
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Returning false hides the dotted focus rectangle that would otherwise be drawn when the
        /// control gets keyboard focus.
        /// </summary>
        protected override bool ShowFocusCues
        {
            get
            {
                return false;
            }
        }
    }
}
