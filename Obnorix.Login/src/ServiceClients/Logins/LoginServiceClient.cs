/*
 * Client proxy for the login service: the constructor joins the configured base host and the
 * relative service path into the endpoint address, and UserLogin forwards each request through the
 * inherited channel.
 */
using Obnorix.Commons.Models.Requests.Logins;
using Obnorix.Services.Interfaces.Logins;
using Obnorix.ServiceClients;
using Obnorix.Models.Responses.Logins;

namespace Obnorix.Login.ServiceClients.Logins
{
    public class LoginServiceClient : ServiceClientBase<ILoginService>, ILoginService
    {
        private const string relativeAddress = "/Logins/LoginService.svc";

        public LoginServiceClient()
        {
            this.remoteAddr = ServiceClientConfig.EndPointBaseHost + relativeAddress;
        }
        public LoginServerUserLoginResponse UserLogin(LoginServerInfoRequest req)
        {
            // The call is passed to InvokeServiceMethod as a lambda, so Channel.UserLogin runs
            // inside the base class's invocation rather than directly here.
            return this.InvokeServiceMethod<LoginServerUserLoginResponse>(req, () => Channel.UserLogin(req),
                1);
        }
    }
}
