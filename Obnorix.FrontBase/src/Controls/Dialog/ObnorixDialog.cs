/*
 * Shows a message-box style dialog that draws an optional icon and a block of text itself and adds
 * one to three buttons, each carrying a DialogResult. The constructor measures the text, grows the
 * form from its designer size to fit, then builds the buttons through showButtons, which calls
 * createButton once per button. createButton reads the shared btnCount to place each button and
 * then advances it, so the toolbar panel can only be sized after all buttons exist. ButtonText
 * supplies caller captions by position and falls back to built-in ones, and OnPaint draws
 * _iconBitmap and _content using the _contentSize worked out in the constructor.
 */
using Obnorix.Controls.Buttons;
using Obnorix.FrontBase.Controls.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obnorix.Controls.Dialog
{
    public partial class ObnorixDialog : EBasePicForm
    {
        /// <summary>
        /// Minimum text area in pixels; text that measures smaller still gets this space, so short
        /// messages never shrink the dialog below its designer size.
        /// </summary>
        private const int TXT_MIN_HEIGHT = 115;
        private const int TXT_MIN_WIDTH = 275;
        /// <summary>
        /// Left offset of the icon in OnPaint.
        /// </summary>
        private const int TXT_PADDING = 10;
        /// <summary>
        /// Horizontal gap added after every button, both when placing buttons and when sizing the
        /// toolbar panel.
        /// </summary>
        private const int DIALOG_BTN_SPACING = 15;

        /// <summary>
        /// Not a constant because showButtons widens it to 120 for a lone OK button before
        /// createButton and the toolbar width calculation read it.
        /// </summary>
        private int DIALOG_BTN_WIDTH = 90;

        /// <summary>
        /// 生成操作提示框
        /// </summary>
        /// <param name="text"></param>
        /// <param name="caption">标题</param>
        /// <param name="buttons">按钮</param>
        /// <param name="icon">左侧图标</param>
        /// <param name="buttonTexts">显示中文</param>
        public ObnorixDialog(string text, string caption = "操作提示", MessageBoxButtons buttons = MessageBoxButtons.OK, ObnorixDialogIcon icon = ObnorixDialogIcon.Normal, string[] buttonTexts = null)
        {
            // Must run first: it creates pnlBtnToolbar and sets the Font and the 454x230 client
            // size that the measuring and resizing below build on.
            InitializeComponent();

            this.SuspendLayout();
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = true;


            //属性
            this.Text = caption;
            _iconBitmap = this.GetIcon(icon);
            _content = text;
            //计算出文字显示区域

            this._contentSize = new Size(TXT_MIN_WIDTH, TXT_MIN_HEIGHT);
            // MeasureString is given no width limit, so the measured width follows the longest
            // line and long lines widen the dialog rather than wrap.
            Graphics g = this.CreateGraphics();
            SizeF size = g.MeasureString(text, this.Font);
            Size txtSize = new Size((int)Math.Ceiling(size.Width), (int)Math.Ceiling(size.Height));
            // Each dimension is clamped to its minimum; for example, a measured 300x40 becomes
            // 300x115 here and 320x135 after the padding below.
            if (txtSize.Width < TXT_MIN_WIDTH)
            {
                _contentSize.Width = TXT_MIN_WIDTH;
            }
            else
            {
                _contentSize.Width = txtSize.Width;
            }
            if (txtSize.Height < TXT_MIN_HEIGHT)
            {
                _contentSize.Height = TXT_MIN_HEIGHT;
            }
            else
            {
                _contentSize.Height = txtSize.Height;
            }
            //上下左右各加10px的空隙
            _contentSize.Width += 20;
            _contentSize.Height += 20;

            //根据文本内容多少动态设置窗体大小
            Size fromSize = new Size(this.Width, this.Height);
            // Because _contentSize is now at least 295x135, both checks always pass and the form
            // grows by at least 20 pixels each way; continuing the example, 320x135 adds 45 to the
            // width and 20 to the height.
            if (_contentSize.Width > TXT_MIN_WIDTH)
            {
                fromSize.Width += _contentSize.Width - TXT_MIN_WIDTH;
            }
            if (_contentSize.Height > TXT_MIN_HEIGHT)
            {
                fromSize.Height += _contentSize.Height - TXT_MIN_HEIGHT;
            }

            this.Size = fromSize;
            this.ResumeLayout();


            this.Text = caption;
            // Stored before showButtons because ButtonText reads it while the buttons are being
            // created.
            this._buttonTexts = buttonTexts;

            //按钮
            this.btnCount = 0;
            // btnCount is zeroed just above because createButton uses it as the next slot index
            // and leaves it equal to the number of buttons added. The toolbar width and position
            // below depend on that count and on any width change made by showButtons: OKCancel
            // gives 2 * (90 + 15) = 210 pixels, and a single OK gives 1 * (120 + 15) = 135. The
            // panel is centred horizontally and its bottom sits FrmPadding.Bottom above the form's
            // bottom edge.
            this.showButtons(buttons);
            //计算出按钮区域的宽度
            this.pnlBtnToolbar.Width = this.btnCount * (this.DIALOG_BTN_WIDTH + DIALOG_BTN_SPACING);
            //设置按钮区域的位置（底部居中）
            this.pnlBtnToolbar.Location = new Point((this.Width - this.pnlBtnToolbar.Width) / 2, this.Height - FrmPadding.Bottom - this.pnlBtnToolbar.Height);
        }

        /// <summary>
        /// Holds the dialog buttons; it is created and first sized in InitializeComponent, then
        /// resized and re-centred by the constructor.
        /// </summary>
        private System.Windows.Forms.Panel pnlBtnToolbar;


        /// <summary>
        /// Next free button slot while buttons are being created, and the total button count
        /// afterwards.
        /// </summary>
        private int btnCount;

        /// <summary>
        /// 按钮文本数组
        /// </summary>
        private String[] _buttonTexts;
        /// <summary>
        /// 图标
        /// </summary>
        private Bitmap _iconBitmap;
        /// <summary>
        /// 提示文本
        /// </summary>
        private String _content;
        /// <summary>
        /// 提示文本的显示区域
        /// </summary>
        private Size _contentSize;

        /// <summary>
        /// 绘制图标及提示文本
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Base painting runs first so that the icon and text are drawn on top of it.
            base.OnPaint(e);

            Graphics gp = e.Graphics;
            //绘制图标
            if (_iconBitmap != null)
            {
                // The icon is drawn at its own size at a fixed point; nothing is drawn when
                // GetIcon returned null.
                gp.DrawImage(_iconBitmap, TXT_PADDING, 25);
            }
            //绘制文本
            StringFormat format = new StringFormat();
            // HotkeyPrefix.Show makes an ampersand in the message underline the next character
            // instead of appearing itself.
            format.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
            format.Alignment = StringAlignment.Near;
            // Text is centred vertically inside _contentSize, so short messages sit in the middle
            // of the minimum-height area.
            format.LineAlignment = StringAlignment.Center;
            if (this.RightToLeft == RightToLeft.Yes)
            {
                format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            }
            SolidBrush brush = new SolidBrush(this.ForeColor);
            // The text box starts at a fixed x of 185, independent of TXT_PADDING and of whether
            // an icon is shown, and uses the padded _contentSize.
            gp.DrawString(_content, this.Font, brush, new System.Drawing.Rectangle(185, 45, this._contentSize.Width, this._contentSize.Height), format);
            brush.Dispose();
        }


        /// <summary>
        /// 创建按钮
        /// </summary>
        /// <param name="btnDialogResult"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        private EButton createButton(DialogResult btnDialogResult, String text, bool isFocus = false)
        {
            EButton btn = new EButton();
            btn.Anchor = AnchorStyles.Left;
            btn.Width = this.DIALOG_BTN_WIDTH;
            // Post-increment: this button takes slot btnCount and the count then advances; for
            // example, the second button of OKCancel lands at x = 1 * (90 + 15) = 105.
            btn.Location = new Point((this.btnCount++) * (this.DIALOG_BTN_WIDTH + DIALOG_BTN_SPACING), 0);
            btn.Dock = System.Windows.Forms.DockStyle.None;
            // A null text falls back to the built-in Chinese caption for that result; only OK and
            // Cancel get a background image.
            switch (btnDialogResult)
            {
                case DialogResult.OK:
                    btn.DialogResult = DialogResult.OK;
                    btn.BackImage = FrontBase.Properties.Resources.btn_dialogAccept;
                    btn.Text = text == null ? "确定" : text;

                    break;
                case DialogResult.Cancel:
                    btn.DialogResult = DialogResult.Cancel;
                    btn.BackImage = FrontBase.Properties.Resources.btn_dialogCancel;
                    btn.Text = text == null ? "取消" : text;
                    break;
                case DialogResult.Abort:
                    btn.DialogResult = DialogResult.Abort;
                    btn.Text = text == null ? "中止" : text;
                    break;
                case DialogResult.Retry:
                    btn.DialogResult = DialogResult.Retry;
                    btn.Text = text == null ? "重试" : text;
                    break;
                case DialogResult.Ignore:
                    btn.DialogResult = DialogResult.Ignore;
                    btn.Text = text == null ? "忽略" : text;
                    break;
                case DialogResult.Yes:
                    btn.DialogResult = DialogResult.Yes;
                    btn.Text = text == null ? "是" : text;
                    break;
                case DialogResult.No:
                    btn.DialogResult = DialogResult.No;
                    btn.Text = text == null ? "否" : text;
                    break;
            }
            //tabindex
            if (isFocus)
            {
                // The button chosen by showButtons takes tab index 1, while the others get
                // btnCount + 1 after the increment, so slots 0, 1 and 2 map to 2, 3 and 4. In
                // OKCancel, Cancel is 1 and OK is 2, which puts Cancel first in the tab order.
                btn.TabIndex = 1;
            }
            else
            {
                btn.TabIndex = btnCount + 1;
            }


            return btn;
        }


        /// <summary>
        /// 显示按钮
        /// </summary>
        /// <param name="buttons"></param>
        private void showButtons(MessageBoxButtons buttons)
        {
            // Buttons are added left to right in a fixed order for each MessageBoxButtons value,
            // and the ButtonText indices follow that order, so buttonTexts[0] labels the leftmost
            // button. A value not listed adds no buttons and leaves the toolbar zero pixels wide.
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    // Set before createButton so that both the single button and the toolbar width
                    // use 120.
                    this.DIALOG_BTN_WIDTH = 120;
                    pnlBtnToolbar.Controls.Add(this.createButton(DialogResult.OK, ButtonText(0), true));

                    break;

                case MessageBoxButtons.OKCancel:
                    pnlBtnToolbar.Controls.Add(this.createButton(DialogResult.OK, ButtonText(0)));
                    pnlBtnToolbar.Controls.Add(this.createButton(DialogResult.Cancel, ButtonText(1), true));

                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    pnlBtnToolbar.Controls.Add(this.createButton(DialogResult.Abort, ButtonText(0)));
                    pnlBtnToolbar.Controls.Add(this.createButton(DialogResult.Retry, ButtonText(1)));
                    pnlBtnToolbar.Controls.Add(this.createButton(DialogResult.Ignore, ButtonText(2), true));

                    break;
                case MessageBoxButtons.YesNoCancel:
                    pnlBtnToolbar.Controls.Add(this.createButton(DialogResult.Yes, ButtonText(0)));
                    pnlBtnToolbar.Controls.Add(this.createButton(DialogResult.No, ButtonText(1)));
                    pnlBtnToolbar.Controls.Add(this.createButton(DialogResult.Cancel, ButtonText(2), true));

                    break;
                case MessageBoxButtons.YesNo:
                    pnlBtnToolbar.Controls.Add(this.createButton(DialogResult.Yes, ButtonText(0)));
                    pnlBtnToolbar.Controls.Add(this.createButton(DialogResult.No, ButtonText(1), true));

                    break;
                case MessageBoxButtons.RetryCancel:
                    pnlBtnToolbar.Controls.Add(this.createButton(DialogResult.Retry, ButtonText(0), true));
                    pnlBtnToolbar.Controls.Add(this.createButton(DialogResult.Cancel, ButtonText(1)));

                    break;
            }
        }


        /// <summary>
        /// 取出按钮文本
        /// </summary>
        /// <param name="buttonIndex"></param>
        /// <returns></returns>
        private String ButtonText(int buttonIndex)
        {
            // A null array, or one shorter than the button count, yields null for the remaining
            // positions, which createButton turns into default captions; extra entries are
            // ignored.
            if ((this._buttonTexts != null) && (this._buttonTexts.Length > buttonIndex))
            {
                return this._buttonTexts[buttonIndex];
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 取出指定图标文件
        /// </summary>
        /// <param name="icon"></param>
        /// <returns></returns>
        private Bitmap GetIcon(ObnorixDialogIcon icon)
        {
            Bitmap bmp = null;
            // None and any unlisted value leave bmp null, which OnPaint treats as no icon.
            switch (icon)
            {
                case ObnorixDialogIcon.None:
                    bmp = null;
                    break;
                case ObnorixDialogIcon.Normal:
                    bmp = FrontBase.Properties.Resources.normal;
                    break;
                case ObnorixDialogIcon.Error:
                    bmp = FrontBase.Properties.Resources.error;
                    break;
                case ObnorixDialogIcon.Warning:
                    bmp = FrontBase.Properties.Resources.warning;
                    break;
                case ObnorixDialogIcon.Question:
                    bmp = FrontBase.Properties.Resources.question;
                    break;
                case ObnorixDialogIcon.Information:
                    bmp = FrontBase.Properties.Resources.information;
                    break;
            }
            return bmp;
        }
    }
}
