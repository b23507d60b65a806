#region


#endregion

namespace Obnorix.Commons.Configs
{
    /// <summary>
    /// Configuration used when ObnorixCommonConfig.ObnorixConfigName is Dev; the web base URL points at
    /// localhost, so a local server must be running.
    /// </summary>
    internal class ObnorixCommonConfigDev : IObnorixCommonConfig
    {
        public string YXWebBaseUrl
        {
            get
            {
                return @"http://localhost:8080/garvorio";
            }
        }
         
        public string MySqlDumpFile
        {
            get
            {
                return @"D:\mysqldump.exe";
            }
        }

        public string MySqlExeFile
        {
            get
            {
                return @"D:\mysql.exe";
            }
        }

        public string MySqlBackupPath
        {
            // Same folder as the Sat configuration; the trailing backslash lets a file name be
            // appended directly.
            get { return @"D:\mysqlbackup\"; }
        }
    }
}
