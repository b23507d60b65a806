using Obnorix.Commons.Configs;

namespace Obnorix.ServiceClients
{
    /// <summary>
    /// 服务端地址: starts at the configuration's local endpoint when UseLocalWcf is set; otherwise
    /// the login sets it from the server address it is given.
    /// </summary>
    public static class ServiceClientConfig
    {
        public static string EndPointBaseHost = ObnorixFrontConfig.Config.UseLocalWcf ? ObnorixFrontConfig.Config.LocalWcfEndpoint : null;
    }
}
