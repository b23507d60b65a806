/*
 * Holds a form's caption settings: whether it is shown, the icon flag, the padding and the font.
 * It behaves as a value-like object. ExpandableObjectConverter lets a property grid show it as an
 * expandable node. Equals compares all four properties, and GetHashCode sums their hashes, so
 * equal instances hash alike.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Obnorix.FrontBase.Controls.Forms
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class FrmCaption
    {
        /// <summary>
        /// The caption is shown by default, while the icon flag defaults to false.
        /// </summary>
        private bool _showCaption = true;
        private bool _showCaptionIcon;
        /// <summary>
        /// Padding(left, top, right, bottom) gives 10 pixels above and 5 on the other sides.
        /// </summary>
        private Padding _padding = new Padding(5, 10, 5, 5);
        private Font _captionFont = new Font("黑体", 11, FontStyle.Regular);

        public bool ShowCaption
        {
            get { return _showCaption; }
            set { _showCaption = value; }
        }

        public bool ShowCaptionIcon
        {
            get { return _showCaptionIcon; }
            set { _showCaptionIcon = value; }
        }

        public Padding Padding
        {
            get { return _padding; }
            set { _padding = value; }
        }

        public Font CaptionFont
        {
            get { return _captionFont; }
            set { _captionFont = value; }
        }

        /// <summary>
        /// Null or any other type gives false; otherwise every property must match, and the font is
        /// compared with Font.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (!(obj is FrmCaption)) return false;
            FrmCaption targetFrmCaption = obj as FrmCaption;
            if (ShowCaption.Equals(targetFrmCaption.ShowCaption))
            {
                if (ShowCaptionIcon.Equals(targetFrmCaption.ShowCaptionIcon))
                {
                    if (Padding.Equals(targetFrmCaption.Padding))
                    {
                        if (CaptionFont.Equals(targetFrmCaption.CaptionFont))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            // true hashes to 1 and false to 0; the sum wraps silently if it passes int.MaxValue,
            // which is harmless for a hash.
            return ShowCaption.GetHashCode() + ShowCaptionIcon.GetHashCode() + Padding.GetHashCode() + CaptionFont.GetHashCode();
        }

        public override string ToString()
        {
            // Produces ShowCaption, padding and font joined by semicolons, for example
            // "True;{Left=5,Top=10,Right=5,Bottom=5};[Font: ...]".
            return ShowCaption + ";" + Padding.ToString() + ";" + CaptionFont.ToString();
        }
    }
}
