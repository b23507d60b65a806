/*
 * Request carrying a trial user's entered serial number, username, password and verification code.
 * All four are strings, and this class checks none of them for format or length.
 */
using Obnorix.Commons.Models.Requests;

namespace Obnorix.Models.Requests.Registers.Users
{
    /// <summary>
    /// 验证试用用户输入
    /// </summary>
    public class VerifyUserInfoRequest:BaseRequest
    {
        private string _serialNum;

        /// <summary>
        /// 注册码
        /// </summary>
        public string SerialNum
        {
            get { return _serialNum; }
            set { _serialNum = value; }
        }

        private string _username;

        /// <summary>
        /// 用户名
        /// </summary>
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        /// <summary>
        /// Stored exactly as assigned; this class neither hashes nor trims it.
        /// </summary>
        private string _password;

        /// <summary>
        /// 密码
        /// </summary>
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// Null until set, like the other three strings.
        /// </summary>
        private string _verifyCode;

        /// <summary>
        /// 验证码
        /// </summary>
        public string VerifyCode
        {
            get { return _verifyCode; }
            set { _verifyCode = value; }
        }
    }
}
