/*
 * Chooses the front-end settings once, from the configured environment name, and hands them out
 * through Config. The constants name the main program, its upgrader, and the monitor's process and
 * window, so other code can start or find them.
 */
namespace Obnorix.Commons.Configs
{
    /// <summary>
    /// 前端项目配置全局静态类(根据ObnorixCommonConfig.ObnorixConfigName, 使用不同的配置)
    /// </summary>
    public class ObnorixFrontConfig
    {
        public const string GarvoRioExe = "GarvoRio.exe";

        public const string UpgradeExe = "GarvoRioUpgrade.exe";

        public const string GarvoRioMonitorProcessName = "GarvoRioMonitor";

        public const string GarvoRioMonitorWinTitle = "考勤机设置";

        private static IObnorixFrontConfig _config = null;

        static ObnorixFrontConfig()
        {
            // Any name without a case leaves Config null until something assigns it.
            switch (ObnorixCommonConfig.ObnorixConfigName)
            {
                case ObnorixConfigName.Dev:
                    { _config = new ObnorixFrontConfigDev(); break; }
                case ObnorixConfigName.DevTeam:
                    { _config = new ObnorixFrontConfigDevTeam(); break; }
                case ObnorixConfigName.Sat:
                    { _config = new ObnorixFrontConfigSat(); break; }
                case ObnorixConfigName.Prod:
                    { _config = new ObnorixFrontConfigProd(); break; }
                default:
                    { break; }
            }
        }

        public static IObnorixFrontConfig Config
        {
            get { return _config; }
            // Assigning replaces the settings for every later reader, since the field is static.
            set { _config = value; }
        }
    }
}
