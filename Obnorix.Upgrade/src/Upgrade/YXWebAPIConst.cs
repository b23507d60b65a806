namespace Obnorix.Upgrade
{
    /// <summary>
    /// GarvoRio Web API 访问配置
    /// </summary>
    public class YXWebAPIConst
    {
        /// <summary>
        /// 获取最新版本信息 
        /// </summary>
        public static string GetLatestVersion = "/api/version/getLatestVersion.json";
    }
}
