/*
 * Checks strings and arbitrary objects for null or blank content, and truncates strings to a
 * maximum length.
 */
using System;

namespace Obnorix.Commons.Utilities
{
    public class StringUtility
    {
        /// <summary>
        /// 判断一个字符串为Empty
        /// </summary>
        public static Boolean IsEmpty(string value) {
            if (value == null || "".Equals(value) || "".Equals(value.Trim())) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 判断一个字符串为Empty
        /// </summary>
        public static Boolean IsEmpty(object value) {
            // A non-string object counts as empty when its ToString text is blank. A string passed
            // as object takes the same path, so the result matches the string overload.
            if (value == null || "".Equals(value) || "".Equals(value.ToString().Trim())) {
                return true;
            }

            return false;
        }

        public static string CutString(string value, int maxLen) {
            if (value == null) {
                return null;
            }

            // Keeps the first maxLen characters, so ("abcdef", 3) gives "abc". A negative maxLen
            // always reaches Substring and throws ArgumentOutOfRangeException.
            if (value.Length > maxLen) {
                return value.Substring(0, maxLen);
            }

            return value;
        }
    }
}
