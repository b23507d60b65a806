/*
 * A borderless layered window draws a skin (logo, background panel and close button) behind a
 * LoginForm and keeps that form at a fixed offset of 260, 50 inside it. PainSkin renders the skin
 * into a bitmap and hands it to SkinFormHelper.PainFormBG. The mouse handlers repaint the close
 * button on hover, close the window on a click there, and start a window drag anywhere else.
 * Closing the skin detaches the login form and then calls its CloseItself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obnorix.Login.Controls.TextBoxs;
using Obnorix.Helpers;
using System.Runtime.InteropServices;
using Obnorix.Login.Properties;
using System.Drawing.Drawing2D;

namespace Obnorix.Login
{
    public partial class LoginSkinForm : Form
    {
        //鼠标按下,发送到系统消息的编号值      
        const int WM_NCLBUTTONDOWN = 0xA1;
        const int HTCAPTION = 0x2;
        /// <summary>
        /// Skin size in pixels; PainSkin and the close-button hit test both lay out against it.
        /// </summary>
        private static readonly int SKIN_W = 620;
        private static readonly int SKIN_H = 354;
        /// <summary>
        /// Offset of the login form's top-left corner from the skin's. It is subtracted in the
        /// constructor and added whenever the skin moves.
        /// </summary>
        private static readonly int FORM_RELATE_X = 260;
        private static readonly int FORM_RELATE_Y = 50;
        private LoginForm _loginForm;
        private bool _isBtnCloseHover;




        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        private static extern int SendMessage(int hwnd, int wMsg, int wParam, int lParam);

        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        private static extern int ReleaseCapture();

        /// <summary>
        /// The close-button hit area is the strip right of this X and above btnCloseBottomY, which
        /// matches where PainSkin draws the button at the top-right corner.
        /// </summary>
        private int btnCloseLeftX = SKIN_W - Resources.btn_login_close.Width;
        private int btnCloseBottomY = Resources.btn_login_close.Height;

        public LoginSkinForm(LoginForm loginForm)
        {
            InitializeComponent();
            _loginForm = loginForm;
            this.Text = _loginForm.Text;
            this.TopMost = _loginForm.TopMost;

            //调整位置
            this.StartPosition = FormStartPosition.Manual;
            // The Manual start position makes this Location take effect, so the login form ends up
            // 260, 50 inside the skin.
            this.Location = new Point(_loginForm.Location.X - FORM_RELATE_X, _loginForm.Location.Y - FORM_RELATE_Y);
            // Owning the login form keeps it above the skin.
            _loginForm.Owner = this;


            //out form style
            this.FormBorderStyle = FormBorderStyle.None;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Size = new Size(SKIN_W, SKIN_H);
            PainSkin();

            //in form style
            _loginForm.TransparencyKey = Color.Empty;
            _loginForm.Owner = this;

        }


        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the Win32 layered-window extended style WS_EX_LAYERED when the window is
                // created.
                cp.ExStyle |= 0x00080000;
                return cp;
            }
        }

        public void PainSkin(bool isBtnCloseHover = false)
        {
            // Stored so that OnMouseMove repaints only when the hover state changes.
            _isBtnCloseHover = isBtnCloseHover;

            Bitmap imgFormBg = Resources.login_bg;
            Bitmap imgLogo = Resources.login_logo;
            Bitmap imgBtnClose = Resources.btn_login_close;
            Bitmap imgBtnCloseHover = Resources.btn_login_close_hover;

            Bitmap bgflm = new Bitmap(SKIN_W, SKIN_H);
            Graphics g = Graphics.FromImage(bgflm);
            g.Clear(Color.Transparent);

            // The logo is centred vertically at the left edge; a 200-pixel-high logo gives y =
            // (354 − 200) / 2 = 77. The panel is placed 5 px in from the right and 6 px down.
            g.DrawImage(imgLogo, 0, (SKIN_H - imgLogo.Height) / 2, imgLogo.Width, imgLogo.Height);
            g.DrawImage(imgFormBg, SKIN_W - imgFormBg.Width - 5, 6, imgFormBg.Width, imgFormBg.Height);
            if (isBtnCloseHover)
            {
                g.DrawImage(imgBtnCloseHover, (SKIN_W - imgBtnCloseHover.Width), 0, imgBtnCloseHover.Width, imgBtnCloseHover.Height);
            }
            else
            {
                g.DrawImage(imgBtnClose, (SKIN_W - imgBtnClose.Width), 0, imgBtnClose.Width, imgBtnClose.Height);
            }
            g.Dispose();
            SkinFormHelper.PainFormBG(this, bgflm);
        }

        protected override void OnBackgroundImageChanged(EventArgs e)
        {
            base.OnBackgroundImageChanged(e);
            // Any change of background image redraws the skin.
            PainSkin();
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // 鼠标移到关闭按钮区域时， 改变按钮样式
            bool isHover = (e.X > btnCloseLeftX && e.Y < btnCloseBottomY) ;
            if (isHover != _isBtnCloseHover)
            {
                PainSkin(isHover);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving the window always restores the normal close button.
            PainSkin(false);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only a left click can close the window; clicks with any other button fall through to
            // the drag.
            if (e.Button == MouseButtons.Left)
            {
                // 鼠标点击关闭按钮区域时， 关闭窗口
                if (e.X > btnCloseLeftX && e.Y < btnCloseBottomY)
                {
                    Close();
                    return;
                }
            }

            // 移动窗体 (Windows only: elsewhere there is no user32)
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Releasing capture and sending a caption click hands the drag to the system move
                // loop, as if the title bar had been grabbed.
                ReleaseCapture();
                SendMessage(this.Handle.ToInt32(), WM_NCLBUTTONDOWN, HTCAPTION, 0);
            }
            // Lines the login form up again after the drag; OnMove keeps it aligned while the skin
            // moves.
            _loginForm.Location = new Point(this.Location.X + FORM_RELATE_X, this.Location.Y + FORM_RELATE_Y);
            base.OnMouseDown(e);
        }

        protected override void OnMove(EventArgs e)
        {
            _loginForm.Location = new Point(this.Location.X + FORM_RELATE_X, this.Location.Y + FORM_RELATE_Y);
            base.OnMove(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Both owner links are cleared before CloseItself is called on the login form.
            this.Owner = null;
            _loginForm.Owner = null;
            _loginForm.CloseItself();
            base.OnClosed(e);
        }
    }

}
