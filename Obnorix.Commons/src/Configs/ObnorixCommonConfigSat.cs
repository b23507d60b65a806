#region


#endregion

namespace Obnorix.Commons.Configs
{
    /// <summary>
    /// Configuration used when ObnorixCommonConfig.ObnorixConfigName is Sat; the values point at a LAN host
    /// and at files in the root of drive D.
    /// </summary>
    internal class ObnorixCommonConfigSat : IObnorixCommonConfig
    {
        public string YXWebBaseUrl
        {
            get
            {
                return @"http://192.168.1.100:8080/garvorio";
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
                // This path uses a forward slash while the others use backslashes; Windows accepts
                // both.
                return @"D:/mysql.exe";
            }
        }

        public string MySqlBackupPath
        {
            get { return @"D:\mysqlbackup\"; }
        }
    }
}
