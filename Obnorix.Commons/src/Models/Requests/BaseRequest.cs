/*
 * Base of the request objects. It carries the operator's login account name and a session marker
 * for remote calls, both null until set. [Serializable] is not inherited, so each derived class
 * must carry it itself.
 */
using System;

namespace Obnorix.Commons.Models.Requests
{
    /// <summary>
    /// 通用请求基础对象(POST方式)
    /// </summary>
    [Serializable]
    public class BaseRequest
    {
        /// <summary>
        /// 操作人名称(临时登录用户名, account表的login_account_name字段)
        /// </summary>
        public string LoginAccountName
        {
            get { return _loginAccountName; }
            set { _loginAccountName = value; }
        }

        /// <summary>
        /// 操作标记(远程调用时使用)
        /// </summary>
        public string Session
        {
            get { return _session; }
            set { _session = value; }
        }

        #region Member Variables
        private string _loginAccountName;
        private string _session;
        #endregion
    }
}
