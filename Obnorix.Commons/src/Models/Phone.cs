/*
 * Holds a fixed-line phone number as an area code plus a local number, and formats them for
 * display.
 */
namespace Obnorix.Commons.Models
{
    /// <summary>
    /// 固定电话号码
    /// </summary>
    public class Phone
    {
        /// <summary>
        /// 国际电话拨号前缀
        /// </summary>
        public static readonly string INTERNATIONAL_DIALING_PREFIX = @"00";
        /// <summary>
        /// 国内直拨电话前缀
        /// </summary>
        public static readonly string INTERNAL_DIALING_PREFIX = @"0";

        public string AreaCode
        {
            get { return _areaCode; }
            set { _areaCode = value; }
        }

        public string PhoneNum
        {
            get { return _phoneNum; }
            set { _phoneNum = value; }
        }

        /// <summary>
        /// 重载ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // With a null or empty area code, only the number is returned, which is null if it was
            // never set. Otherwise the two are joined with a hyphen: area 010 and number 12345678
            // give 010-12345678.
            if (string.IsNullOrEmpty(_areaCode))
            {
                return _phoneNum; //不区分国际/国内
            }
            return _areaCode + @"-" + _phoneNum;
        }

        #region Member Variables
        private string _areaCode;
        private string _phoneNum;
        #endregion
    }
}
