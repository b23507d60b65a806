/*
 * Returns the server host and port for login. Both are strings, so the port is not parsed or range
 * checked here.
 */
using Obnorix.Commons.Models.Responses;

namespace Obnorix.Models.Responses.Logins
{
    public class LoginServerInfoResponse: BaseResponse
    {
        private string _serverHost;
        public string ServerHost
        {
            get { return _serverHost; }
            set { _serverHost = value; }
        }
        private string _serverPort;
        public string ServerPort
        {
            get { return _serverPort; }
            set { _serverPort = value; }
        }

    }
}
