/*
 * International calling codes for four regions, held as digit strings with no leading plus sign.
 */
namespace Obnorix.Commons.Consts
{
    public class PhoneCountryCodeConst
    {
        public static readonly string CHINA = "86";
        public static readonly string HONGKONG = "852";
        public static readonly string MACRO = "853";
        public static readonly string TAIWAN = "886";
    }
}
