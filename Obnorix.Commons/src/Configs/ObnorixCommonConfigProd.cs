#region


#endregion

namespace Obnorix.Commons.Configs
{
    /// <summary>
    /// Configuration used when ObnorixCommonConfig.ObnorixConfigName is Prod; every value is a fixed
    /// literal, so changing a path or address means editing and rebuilding this class.
    /// </summary>
    internal class ObnorixCommonConfigProd : IObnorixCommonConfig
    {
        public string YXWebBaseUrl
        {
            get
            {
                return @"https://app.vendor.example";
            }
        }
         
        public string MySqlDumpFile
        {
            get
            {
                return @"D:\garvorio_mysql\bin\mysqldump.exe";
            }
        }

        public string MySqlExeFile
        {
            get
            {
                return @"D:\garvorio_mysql\bin\mysql.exe";
            }
        }

        /// <summary>
        /// The trailing backslash lets callers append a file name directly; removing it would join
        /// the folder and the file name without a separator.
        /// </summary>
        public string MySqlBackupPath
        {
            get { return @"D:\customer_manual_backup\"; }
        }
    }
}
