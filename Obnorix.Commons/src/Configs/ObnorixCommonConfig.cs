namespace Obnorix.Commons.Configs
{
    /// <summary>
    /// 项目配置全局静态类(根据不同的应用场景, 使用不同的配置)
    /// </summary>
    public class ObnorixCommonConfig
    {
        /// <summary>
        /// 全局项目配置
        /// 说明: 部署并发布项目时, 只需要修改项目配置名为Prod, 项目就会使用指定的配置参数
        /// </summary>
        public static readonly ObnorixConfigName ObnorixConfigName = (ObnorixConfigName)System.Enum.Parse(typeof(ObnorixConfigName), System.Environment.GetEnvironmentVariable("OBNORIX_CONFIG") ?? "Prod"); //*部署&发布时必须修改; the setting OBNORIX_CONFIG picks another

        /// <summary>
        /// This is set only by the static constructor or the public Config setter; if the switch
        /// finds no match it stays null.
        /// </summary>
        private static IObnorixCommonConfig _config = null;

        #region 签到类
        /// <summary>
        /// 考勤签到提前秒数(最多提前1小时签到)
        /// </summary>
        public static readonly long SIGNIN_EARLIEST_IN_ADVANCE = 60 * 60;

        /// <summary>
        /// 签到-签出最小间隔秒数限制(五分钟后并且不满签到的时间才能签退)
        /// </summary>
        public static readonly long SIGNIN_2_OUT_INTERVAL_SECONDS = 60 * 5;


        /// <summary>
        /// 自动考勤配置-忽略考勤时间段(小于六十秒不考勤)
        /// </summary>
        public static readonly long SIGNIN_AUTO_IGNORE_MIN_TIME = 60;


        /// <summary>
        /// This runs once, the first time the type is used, and chooses the configuration class
        /// from ObnorixConfigName. An unmatched name leaves Config null.
        /// </summary>
        static ObnorixCommonConfig()
        {
            switch (ObnorixConfigName)
            {
                case ObnorixConfigName.Dev:
                    { _config = new ObnorixCommonConfigDev(); break; }
                case ObnorixConfigName.DevTeam:
                    { _config = new ObnorixCommonConfigDevTeam(); break; }
                case ObnorixConfigName.Sat:
                    { _config = new ObnorixCommonConfigSat(); break; }
                case ObnorixConfigName.Prod:
                    { _config = new ObnorixCommonConfigProd(); break; }
                default:
                    { break; }
            }
        }
        #endregion

        /// <summary>
        /// The public setter can replace the chosen configuration at runtime, and that change
        /// affects every user of this static property.
        /// </summary>
        public static IObnorixCommonConfig Config
        {
            get { return _config; }
            set { _config = value; }
        }
    }
}
