namespace Obnorix.Upgrade.ViewModels
{
    /// <summary>
    /// 最新版本信息(getLatestVersion.json的应答)
    /// </summary>
    public class LatestVersion
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public string VersionNum { get; set; }
        /// <summary>
        /// 压缩包地址
        /// </summary>
        public string PackageUrl { get; set; }
        /// <summary>
        /// 备注(HTML)
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 是否为安装包
        /// </summary>
        public bool IsInstall { get; set; }
    }
}
