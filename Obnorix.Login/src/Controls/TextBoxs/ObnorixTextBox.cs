/*
 * A DevExpress ButtonEdit sits inside a UserControl whose stretched background image frames it and
 * changes when focus enters or leaves the editor. Most properties pass straight through to the
 * inner editor's Properties: prompt text, mask, password character and the first button's glyph.
 * Most getters read back from the editor rather than from their backing fields. GetRoundRectPath
 * builds the rounded outline that clips the editor through its Region, and that region is rebuilt
 * whenever this control's size or font changes. Clicks on any editor button are passed on to
 * subscribers of OnTextBoxButtonClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Obnorix.Events;


namespace Obnorix.Login.Controls.TextBoxs
{
    public partial class ObnorixTextBox : UserControl
    {
         
        #region 自定义属性


        /// <summary>
        /// Watermark text shown while the editor is empty; null and the empty string both clear the
        /// prompt and stop it from showing for an empty value.
        /// </summary>
        public string NullTex
        {
            set 
            { 
                _nullTex = value;
                if (_nullTex != null && _nullTex != "")
                {
                    this.BasebuttonEdit.Properties.NullValuePrompt = _nullTex;
                    this.BasebuttonEdit.Properties.NullValuePromptShowForEmptyValue = true;
                }
                else 
                {
                    this.BasebuttonEdit.Properties.NullValuePrompt = "";
                    this.BasebuttonEdit.Properties.NullValuePromptShowForEmptyValue = false;
                }
            }
            get { return _nullTex; }
        }

        DevExpress.XtraEditors.Mask.MaskProperties mask;
        /// <summary>
        /// 文本框输入过滤
        /// </summary>
        public DevExpress.XtraEditors.Mask.MaskProperties Mask
        {
            // Only EditMask and MaskType are copied into the editor's own mask object, so other
            // settings on the assigned MaskProperties are not applied.
            set 
            {
                mask = value;
                this.BasebuttonEdit.Properties.Mask.EditMask = mask.EditMask;
                this.BasebuttonEdit.Properties.Mask.MaskType = mask.MaskType;
            }
            // Returns the editor's mask object, not the stored field, so changes made through it
            // act on the editor directly.
            get { return this.BasebuttonEdit.Properties.Mask; }
        }


        private string _nullTex;
        /// <summary>
        /// 选中时鼠标样式
        /// </summary>
        private Image mouseDownImage;

        public Image MouseDownImage
        {
            get { return mouseDownImage; }
            set 
            {
                mouseDownImage = value;
                // Invalidate only asks for a repaint; the new image becomes the background the
                // next time the editor gains focus.
                this.Invalidate();
            }
        }

        /// <summary>
        /// 鼠标离开时的状态
        /// </summary>
        private Image mouseOutImage;

        /// <summary>
        /// 鼠标离开时的状态
        /// </summary>
        public Image MouseOutImage
        {
            get { return mouseOutImage; }
            set 
            { 
                mouseOutImage = value;
                // The new image is shown as the background once focus leaves the editor.
                this.Invalidate();
            }
        }

        /// <summary>
        /// 文本框中右边的图标
        /// </summary>
        private Image _textRightIcon;

        public Image TextRightIcon
        {
            get { return _textRightIcon; }
            set 
            { 
                _textRightIcon = value;
                // Index 0 is the 30-pixel glyph button added first in InitializeComponent; the
                // second, 3-pixel button has no image.
                this.BasebuttonEdit.Properties.Buttons[0].Image = this._textRightIcon;
                this.Invalidate();
            }
        }
        


        private object editValue;
        /// <summary>
        /// 文本框中获得的值
        /// </summary>
        public object EditValue
        {
            get 
            {
                // Reads the editor's current value, so text typed by the user is returned; the
                // editValue field only holds the last value assigned here.
                return this.BasebuttonEdit.EditValue; 
            }
            set 
            { 
                editValue = value;
                this.BasebuttonEdit.EditValue = editValue;
            }
        }

        private string editText;
        /// <summary>
        /// 设置文本框中的显示值
        /// </summary>
        public string EditText
        {
            get 
            {
                // Like EditValue, this reads the editor directly, so it reflects what the user has
                // typed.
                return this.BasebuttonEdit.Text;
            }
            set 
            { 
                editText = value;
                this.BasebuttonEdit.Text = editText;
            }
        }

        private char passwordChar;
        /// <summary>
        /// 修改文本框显示内容用的字符
        /// </summary>
        public char PasswordChar
        {
            set 
            { 
                passwordChar = value;
                this.BasebuttonEdit.Properties.PasswordChar = passwordChar;
            }
            get { return this.BasebuttonEdit.Properties.PasswordChar; }
        }


        /// <summary>
        /// Backing delegate for OnTextBoxButtonClick; the explicit add/remove accessors store
        /// subscribers here so BasebuttonEdit_ButtonClick can invoke them.
        /// </summary>
        TextBoxButtonClick buttonClick;
        /// <summary>
        /// 文本框右边图标的单击事件
        /// </summary>
        public event TextBoxButtonClick OnTextBoxButtonClick
        {
            add { buttonClick += value; }
            remove { buttonClick -= value; }
        }
        #endregion 自定义属性

        public ObnorixTextBox()
        {
            // Must run first: it creates BasebuttonEdit, which every following line reads.
            InitializeComponent();

            //设置文本框为圆角样式
            this.BasebuttonEdit.Region = new Region(GetRoundRectPath(new RectangleF(0, 0, this.BasebuttonEdit.Width, this.BasebuttonEdit.Height), 5));

            this.mouseDownImage = Obnorix.Login.Properties.Resources.accounthover_;

            this.mouseOutImage = Properties.Resources.account;
            this._textRightIcon = Properties.Resources.user_input;
            this.mask = this.BasebuttonEdit.Properties.Mask;

            this.Font = new Font("宋体", 16, FontStyle.Regular);

            // Assigned to the field directly, so the editor keeps the prompt settings it was given
            // in the designer.
            _nullTex = string.Empty;

            if (this.mouseOutImage != null)
            {
                this.BackgroundImage = this.mouseOutImage;
            }


        }

        #region 事件
        /// <summary>
        /// 返回矩形圆角路径
        /// </summary>
        /// <param name="rect">矩形</param>
        /// <param name="radius">角半径</param>
        /// <returns>矩形圆角路径</returns>
        public System.Drawing.Drawing2D.GraphicsPath GetRoundRectPath(RectangleF rect, float radius)
        {
            return GetRoundRectPath(rect.X, rect.Y, rect.Width, rect.Height, radius);
        }
        /// <summary>
        /// 返回矩形圆角路径
        /// </summary>
        /// <param name="X">左上角X坐标</param>
        /// <param name="Y">左上角Y坐标</param>
        /// <param name="width">矩形宽</param>
        /// <param name="height">矩形高</param>
        /// <param name="radius">角半径</param>
        /// <returns>矩形圆角路径</returns>
        public System.Drawing.Drawing2D.GraphicsPath GetRoundRectPath(float X, float Y, float width, float height, float radius)
        {
            // Builds a closed outline clockwise from the top edge, with a quarter arc in a square
            // of side 2 × radius at each corner and straight lines along the edges. For the
            // designer size 203×142 and radius 5, the top-right arc sits in the 10×10 square at x
            // 193, y 0 and sweeps from 270° through 90°.
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddLine(X + radius, Y, X + width - (radius * 2), Y);
            path.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            path.AddLine(X + width, Y + radius, X + width, Y + height - (radius * 2));
            path.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            path.AddLine(X + width - (radius * 2), Y + height, X + radius, Y + height);
            path.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            path.AddLine(X, Y + height - (radius * 2), X, Y + radius);
            path.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            path.CloseFigure();

            return path;
        }

        /// <summary>
        /// 获得焦点事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BasebuttonEdit_Enter(object sender, EventArgs e)
        {
            // With no focus image set, the non-focus image is used instead.
            if (mouseDownImage != null)
            {
                this.BackgroundImage = this.mouseDownImage;
                return;
            }
            this.BackgroundImage = this.mouseOutImage;
        }

        /// <summary>
        /// 失去焦点事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BasebuttonEdit_Leave(object sender, EventArgs e)
        {
            // If mouseOutImage is null, the focus image stays as the background.
            if (this.mouseOutImage != null)
            {
                this.BackgroundImage = this.mouseOutImage;
            }
        }

        /// <summary>
        /// 字体更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ObnorixTextBox_FontChanged(object sender, EventArgs e)
        {
            //设置文本框为圆角样式
            this.BasebuttonEdit.Region = new Region(GetRoundRectPath(new RectangleF(0, 0, this.BasebuttonEdit.Width, this.BasebuttonEdit.Height), 5));
        }

        /// <summary>
        /// The editor is anchored on all four sides, so it follows this control's size; the clip
        /// region is rebuilt from the editor's current width and height with radius 5.
        /// </summary>
        private void ObnorixTextBox_SizeChanged(object sender, EventArgs e)
        {
            //设置文本框为圆角样式
            this.BasebuttonEdit.Region = new Region(GetRoundRectPath(new RectangleF(0, 0, this.BasebuttonEdit.Width, this.BasebuttonEdit.Height), 5));
        }

        private void BasebuttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Passes on clicks from either editor button, with the editor as sender; with no
            // subscribers the click is ignored.
            if (buttonClick != null)
            {
                buttonClick(sender, e);
            }
        }     

        #endregion  事件

    }
}
