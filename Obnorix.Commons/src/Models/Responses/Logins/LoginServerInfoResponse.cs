/*
 * Adds a server host and port to the inherited code and description. Both are plain strings, the
 * port included, and both stay null until assigned.
 */
namespace Obnorix.Commons.Models.Responses.Logins
{
    public class LoginServerInfoResponse : BaseResponse
    {

        private string _serverHost;
        private string _serverPort;

        public string ServerHost
        {
            get { return _serverHost; }
            set { _serverHost = value; }
        }

        public string ServerPort
        {
            get { return _serverPort; }
            set { _serverPort = value; }
        }
    }
}
