/*
 * Supplies one environment's settings. Each getter returns a hard-coded literal, so changing a
 * value means editing and rebuilding this class.
 */
namespace Obnorix.Commons.Configs
{
    /// <summary>
    /// No access modifier, so the class is internal; outside this assembly its values are reachable
    /// only through an IObnorixCommonConfig reference.
    /// </summary>
    class ObnorixCommonConfigDevTeam : IObnorixCommonConfig
    {
         public string YXWebBaseUrl {
            get {
                return "http://203.0.113.100:8080/webapp";
            }
        }

        public string MySqlDumpFile {
            get {
                return "D:/mysqldump.exe";
            }
        }
        public string MySqlExeFile
        {
            get
            {
                return "D:/mysql.exe";
            }
        }

        public string MySqlBackupPath {
            get {
                return "D:/";
            }
        }
    }
}
