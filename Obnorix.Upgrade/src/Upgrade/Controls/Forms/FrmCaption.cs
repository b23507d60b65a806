/*
 * Groups a form's caption settings into one object that a property grid can expand through
 * ExpandableObjectConverter: whether the caption and its icon show, the padding and the font. The
 * defaults are caption shown, icon hidden, padding of 5 on every side and an 11-point regular
 * font. Equals compares all four settings by value and GetHashCode combines the same four, so two
 * instances with matching settings behave as the same key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Obnorix.Upgrade.Controls.Forms
{
    /// <summary>
    /// 表单标题设置类
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FrmCaption
    {
        /// <summary>
        /// 是否显示标题
        /// </summary>
        private bool _showCaption = true;
        /// <summary>
        /// 是否显示标题
        /// </summary>
        public bool ShowCaption
        {
            get { return _showCaption; }
            set { _showCaption = value; }
        }
        /// <summary>
        /// 是否显示标题图标
        /// </summary>
        private bool _showCaptionIcon = false;
        /// <summary>
        /// 是否显示标题图标
        /// </summary>
        public bool ShowCaptionIcon
        {
            get { return _showCaptionIcon; }
            set { _showCaptionIcon = value; }
        }
        /// <summary>
        /// 标题上边距
        /// </summary>
        private Padding _padding = new Padding(5);
        /// <summary>
        /// 标题上边距
        /// </summary>
        public Padding Padding
        {
            get { return _padding; }
            set { _padding = value; }
        }
        /// <summary>
        /// 标题文本字体
        /// </summary>
        private Font _captionFont = new Font("黑体", 11f, FontStyle.Regular);
        /// <summary>
        /// 标题文本字体
        /// </summary>
        public Font CaptionFont
        {
            get { return _captionFont; }
            set { _captionFont = value; }
        }

        /// <summary>
        /// Returns true only when all four nested checks pass. Padding and Font compare by their
        /// values, not by reference.
        /// </summary>
        public override bool Equals(object obj)
        {
            // 如果参数为空，返回假
            if (obj == null)
            {
                return false;
            }
            // 如果转换失败，返回假
            if (!(obj is FrmCaption))
            {
                // The is test also rejects null, and a derived type passes it, so the as-cast
                // below never yields null.
                return false;
            }
            // 将对象转换为本类
            FrmCaption caption = obj as FrmCaption;
            // 如果内容一样，返回真
            if (ShowCaption.Equals(caption.ShowCaption))
            {
                if (ShowCaptionIcon.Equals(caption.ShowCaptionIcon))
                {
                    if (Padding.Equals(caption.Padding))
                    {
                        if (CaptionFont.Equals(caption.CaptionFont))
                        {
                            return true;
                        }
                    }
                }
            }
            // 内容不一致，返回假
            return false;
        }

        /// <summary>
        /// Sums the hashes of the same four properties that Equals compares, so equal instances
        /// hash alike. The sum wraps on overflow in an unchecked context.
        /// </summary>
        public override int GetHashCode()
        {
            // 返回当前类的HasCode值
            return ShowCaption.GetHashCode() + ShowCaptionIcon.GetHashCode() +
                Padding.GetHashCode() + CaptionFont.GetHashCode();
        }

        /// <summary>
        /// Produces text such as "True;{Left=5,Top=5,Right=5,Bottom=5};" followed by the font's own
        /// text. ShowCaptionIcon is not included.
        /// </summary>
        public override string ToString()
        {
            // 返回当前类的对象表达式
            return ShowCaption + ";" + Padding.ToString() + ";" + CaptionFont.ToString();
        }
    }
}
