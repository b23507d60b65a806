/*
 * Parameter bundle for the initial load of the class staff monitoring page. It holds the login
 * name, a session string from the cookie, the logged-in user, that user's school drop-down and a
 * map of page permission flags. It derives from no base class, and every member starts null.
 */
using System.Collections.Generic;
using Obnorix.Models.Tables.Systems.Users;
using Obnorix.Commons.Models;

namespace Obnorix.Models.Tables.Attendances.StudentAttandances
{
    /// <summary>
    /// 班级人员监控-页面初始化加载数据 参数类
    /// </summary>
    public class MonitorInfoParam
    {
        /// <summary>
        /// 登录名
        /// </summary>
        private string _loginAccountName;

        /// <summary>
        /// 登录名
        /// </summary>
        public string LoginAccountName
        {
            get { return _loginAccountName; }
            set { _loginAccountName = value; }
        }

        /// <summary>
        /// cookie中的Session
        /// </summary>
        private string _session;

        /// <summary>
        /// cookie中的Session
        /// </summary>
        public string Session
        {
            // Holds the raw session value as a string; nothing here checks or decodes it.
            get { return _session; }
            set { _session = value; }
        }

        /// <summary>
        /// 登录用户
        /// </summary>
        private LoginUser _loginUser;

        /// <summary>
        /// 登录用户
        /// </summary>
        public LoginUser LoginUser
        {
            get { return _loginUser; }
            set { _loginUser = value; }
        }

        /// <summary>
        /// 当前登录用户的校区下拉绑定数据
        /// </summary>
        private IList<ComboBoxEntry> _schoolComboList;

        /// <summary>
        /// 当前登录用户的校区下拉绑定数据
        /// </summary>
        public IList<ComboBoxEntry> SchoolComboList
        {
            get { return _schoolComboList; }
            set { _schoolComboList = value; }
        }

        /// <summary>
        /// 页面权限授权标识集合
        /// </summary>
        private IDictionary<int, bool> _userAuthorityDic;

        /// <summary>
        /// 页面权限授权标识集合
        /// </summary>
        public IDictionary<int, bool> UserAuthorityDic
        {
            // Maps an int key to a granted flag, so a key missing from the map is not the same as
            // a key mapped to false.
            get { return _userAuthorityDic; }
            set { _userAuthorityDic = value; }
        }
    }
}
