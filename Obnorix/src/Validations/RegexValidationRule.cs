/*
 * DevExpress validation rule that accepts a value when it is a string containing a match for the
 * regular expression given at construction.
 */
using System.Text.RegularExpressions;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;

namespace Obnorix.Validations
{
    /// <summary>
    /// 正则表达式校验
    /// </summary>
    public class RegexValidationRule : ValidationRule
    {
        private string _rule = "";

        /// <summary>
        /// 正则表达式
        /// </summary>
        public RegexValidationRule(string expression)
        {
            _rule = expression;
        }

        /// <summary>
        /// 校验方式
        /// </summary>
        public override bool Validate(Control control, object value)
        {
            // A direct cast: a non-string value throws InvalidCastException, while null passes and
            // leads to false below.
            string text = (string)value;
            bool isMatch = false;

            // IsMatch succeeds on a match anywhere in the text, so checking the whole value needs
            // anchors in the pattern.
            Regex r = new Regex(_rule);
            if (text != null && r.IsMatch(text))
            {
                isMatch = true;
            }

            return isMatch;
        }
    }
}
