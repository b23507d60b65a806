namespace Obnorix.Upgrade
{
    /// <summary>
    /// 应用程序常量类
    /// </summary>
    public class AppConst
    {
        /// <summary>
        /// 主程序站点
        /// </summary>
        public const string YXWebBaseUrl = "http://app.vendor.example";
        /// <summary>
        /// 应用程序更新版本下载路径
        /// </summary>
        public static string VERSION_ZIP_DOWNLOAD_RELATE_PATH
            = "Temp\\Upgrade\\";
        /// <summary>
        /// 下载更新程序文件名称
        /// </summary>
        public static string TEMP_TARGET_ZIP
            = "GarvoRio.zip";
        /// <summary>
        /// 主程序名称
        /// </summary>
        public static string MAIN_EXE
            = "GarvoRio.exe";
        /// <summary>
        /// 临时的安装程序文件名称
        /// </summary>
        public static string TEMP_INSTALL_FILE
            = "GarvoRio.msi";
        /// <summary>
        /// 联系我们页面
        /// </summary>
        public static string ContactUsPage
            = "http://www.vendor.example/contactUs.shtml";
        /// <summary>
        /// 下载页面
        /// </summary>
        public static string DownloadPage
            = "http://www.vendor.example/downloads/GarvoRio.zip";
    }
}
