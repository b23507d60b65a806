/*
 * Tests a string against a regular expression, returning false for a null string instead of
 * throwing.
 */
using System.Text.RegularExpressions;

namespace Obnorix.Commons.Utilities
{
    /// <summary>
    /// 正则工具类
    /// </summary>
    public class RegexUtility
    {
        /// <summary>
        /// 是否匹配正则表达式
        /// </summary>
        /// <param name="value">值</param>
        /// <param name="regexExpression">正则表达式</param>
        /// <returns>是否匹配</returns>
        public static bool IsMatch(string value, string regexExpression)
        {
            if (value == null)
            {
                return false;
            }
            // A new Regex is built on every call, and a null or invalid pattern makes the
            // constructor throw. IsMatch finds a match anywhere in the value, so only a pattern
            // anchored with ^ and $ checks the whole string.
            var regex = new Regex(regexExpression);
            return regex.IsMatch(value);
        }
    }
}
