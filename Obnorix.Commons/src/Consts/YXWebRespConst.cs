/*
 * Response status codes, plus the key name KEY_YX_STATUS under which a status is looked up.
 * Success is 200. The codes from 201 to 205 are general outcomes, and the codes from 210 and from
 * 220 form two further groups.
 */
namespace Obnorix.Commons.Consts
{
    public class YXWebRespConst
    {
        public static readonly string KEY_YX_STATUS = "yxStatus";
        public static readonly int YX_STATUS_SUCCESS = 200;
        public static readonly int YX_STATUS_TIMEOUT = 201;
        public static readonly int YX_STATUS_FAILURE = 202;
        /// <summary>
        /// doing something for now, you can try again later.
        /// </summary>
        public static readonly int YX_STATUS_BUILDING = 204;

        public static readonly int YX_UNKNOWN_ERR = 205;

        /// <summary>
        /// Codes from 210 cover verification: a wrong code, too-frequent requests, and a phone that
        /// does not match.
        /// </summary>
        public static readonly int YX_STATUS_VERIFYCODE_ERR = 210;
        public static readonly int YX_STATUS_VERIFY_FREQUENCY = 211;
        public static readonly int YX_STATUS_VERIFY_PHONE_NOT_MATCHE = 212;


        /// <summary>
        /// Codes from 220 cover user accounts; 222 reports an account-or-password error as one
        /// case, while 223 reports the password alone.
        /// </summary>
        public static readonly int YX_STATUS_USER_EXIST = 220;
        public static readonly int YX_STATUS_USER_NOT_EXIST = 221;
        public static readonly int YX_STATUS_ACCOUNT_OR_PWD_ERR = 222;
        public static readonly int YX_STATUS_PWD_ERR = 223;
    }
}
