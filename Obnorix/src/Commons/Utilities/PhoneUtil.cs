using System.Text.RegularExpressions;
using Obnorix.Validations;

namespace Obnorix.Commons.Utilities
{
    /// <summary>
    /// 电话号码工具
    /// </summary>
    public static class PhoneUtil
    {
        /// <summary>
        /// Whether the number is a mainland mobile number (RegexExpression.MOBILE_PHONE); null is not.
        /// </summary>
        public static bool IsChinaMobilePhone(string phone)
        {
            return phone != null && Regex.IsMatch(phone, RegexExpression.MOBILE_PHONE);
        }
    }
}
