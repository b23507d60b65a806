/*
 * Login request extending BaseRequest that carries two credential pairs, one for the database and
 * one for the user.
 */
namespace Obnorix.Commons.Models.Requests.Logins
{
    public class LoginServerInfoRequest : BaseRequest
    {
        private string _dbUsername;
        /// <summary>
        /// Property names differ from their backing fields: Dbaccount reads and writes _dbUsername,
        /// and Dbpassword reads and writes _dbPassword.
        /// </summary>
        public string Dbaccount
        {
            get { return _dbUsername; }
            set { _dbUsername = value; }
        }
        
        private string _dbPassword;
        public string Dbpassword
        {
            get { return _dbPassword; }
            set { _dbPassword = value; }
        }

        private string _username;
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        private string _password;
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
    }
}
