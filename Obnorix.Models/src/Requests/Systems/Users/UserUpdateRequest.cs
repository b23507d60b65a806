/*
 * Wraps one User table model for an update; the property stores the caller's object itself and is
 * null until set.
 */
using System;
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Systems.Users;

namespace Obnorix.Models.Requests.Systems.Users
{
    /// <summary>
    /// 用户更新请求类
    /// </summary>
    [Serializable]
    public class UserUpdateRequest : BaseRequest
    {
        private User _user; //用户模型

        /// <summary>
        /// 用户模型
        /// </summary>
        public User User
        {
            get { return _user; }
            set { _user = value; }
        }
    }
}
