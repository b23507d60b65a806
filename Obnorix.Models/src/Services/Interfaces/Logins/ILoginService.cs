using System.ServiceModel;
using Obnorix.Commons.Models.Requests.Logins;
using Obnorix.Models.Responses.Logins;

namespace Obnorix.Services.Interfaces.Logins
{
    /// <summary>
    /// Service contract of LoginServiceClient: the operations it calls on its channel.
    /// </summary>
    [ServiceContract]
    public interface ILoginService
    {
        [OperationContract]
        LoginServerUserLoginResponse UserLogin(LoginServerInfoRequest req);
    }
}
