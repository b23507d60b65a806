/*
 * Draws a DevExpress label with its own painting: the text in the fore color at the top-left
 * corner and, while IsRequest is true, a red asterisk placed 10 pixels from the right edge.
 * Setting IsRequest repaints the control at once, and the Text setter stores the value trimmed and
 * followed by two spaces.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;

namespace Obnorix.Controls.LableEdits
{
    /// <summary>
    /// 带 * 必填项 启用主键个性化标签控件
    /// </summary>
    public class ObnorixLabelControl : LabelControl
    {
        /// <summary>
        /// Starts true, so a new label shows the asterisk until IsRequest is set to false.
        /// </summary>
        bool _isRequest = true;

        #region 构造函数

        /// <summary>
        /// 启用主键个性化标签控件
        /// </summary>
        public ObnorixLabelControl()
            : base()
        {
            // User painting with double buffering hands all drawing to OnPaint below, and
            // ResizeRedraw repaints on every resize so the asterisk follows the right edge.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            ResizeRedraw = true;
        }


        #endregion

        #region 基本属性
        /// <summary>
        /// 获取或设置控件中的文本。(重写父类属性，自动修改文本大小)
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            // Example: " Name " is stored as "Name  " (trimmed, then two spaces added).
            set { base.Text = value.Trim() + "  "; }
        }

        /// <summary>
        /// 是否必选字段
        /// </summary>
        public bool IsRequest
        {
            get { return this._isRequest; }
            set
            {
                this._isRequest = value;
                // Invalidate makes the asterisk appear or vanish without waiting for some other
                // repaint.
                this.Invalidate();
            }
        }
        #endregion

        #region 自定义欲渲染效果代码

        protected override void OnPaint(PaintEventArgs e)
        {
            // One brush variable is reused: it is disposed and replaced by a red brush for the
            // asterisk, and the final Dispose releases whichever brush is current.
            SolidBrush backGroundBrush = new SolidBrush(ForeColor);
            e.Graphics.DrawString(this.Text, this.Font, backGroundBrush, new Point(0, 0));

            if (IsRequest)
            {
                //设置必选项的区域
                Rectangle rect = new Rectangle(this.ClientRectangle.X + this.ClientRectangle.Width - 10
    , this.ClientRectangle.Y, 10, this.ClientRectangle.Height);
                //设置画笔颜色
                backGroundBrush.Dispose();
                backGroundBrush = new SolidBrush(Color.Red);
                // Only the rectangle's top-left corner is used, so the asterisk starts at client
                // width minus 10, at the top.
                e.Graphics.DrawString("*", this.Font, backGroundBrush, new Point(rect.X, rect.Y));
            }
            backGroundBrush.Dispose();
        }
        #endregion
    }
}
