/*
 * Read-only settings for one deployment environment: a web base URL plus the paths of the MySQL
 * dump tool, the MySQL client and the backup folder.
 */
namespace Obnorix.Commons.Configs
{
    public interface IObnorixCommonConfig
    {
        string YXWebBaseUrl { get; }
        
        string MySqlDumpFile { get; }

        string MySqlExeFile { get; }

        string MySqlBackupPath { get; }
    }
}
