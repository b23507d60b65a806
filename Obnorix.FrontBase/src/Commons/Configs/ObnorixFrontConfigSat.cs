/*
 * Supplies settings for the client installed on a physical machine. UseLocalWcf returns false
 * while the endpoint string stays set, and the monitor working directory and SQLite base path come
 * from the current directory and the startup folder, not a source tree.
 */
using System;
using System.Windows.Forms;

namespace Obnorix.Commons.Configs {
    /// <summary>
    /// Edu实体机环境配置信息
    /// </summary>
    class ObnorixFrontConfigSat : IObnorixFrontConfig {
        public bool UseLocalWcf{
	        get {
		        return false;
	        }
        }

        public string LocalWcfEndpoint {
            get {
                return "http://localhost:4763";
            }
        }

        public string MonitorExeWorkingDirectory {
            get  {
                return Environment.CurrentDirectory;
            }
        }

        public string GarvoRioProcessName {
            get {
                return "GarvoRio";
            }
        }

        public string SQLiteBasePath {
            get {
                return Application.StartupPath;
            }
        }
    }
}
