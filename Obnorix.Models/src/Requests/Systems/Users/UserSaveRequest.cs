/*
 * Wraps the User to be saved. The property is null until assigned, and no check is made on its
 * contents.
 */
using Obnorix.Commons.Models.Requests;
using Obnorix.Models.Tables.Systems.Users;

namespace Obnorix.Models.Requests.Systems.Users
{
    /// <summary>
    /// 用户添加请求
    /// </summary>
    public class UserSaveRequest : BaseRequest
    {
        private User _user;

        public User User
        {
            get { return _user; }
            set { _user = value; }

        }
    }
}
