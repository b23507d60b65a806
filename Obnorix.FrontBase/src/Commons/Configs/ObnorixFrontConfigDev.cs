using System;
using System.Windows.Forms;

namespace Obnorix.Commons.Configs {
    /// <summary>
    /// Edu开发环境环境配置信息
    /// </summary>
    class ObnorixFrontConfigDev : IObnorixFrontConfig {
        public bool UseLocalWcf{
	        get {
		        return true;
	        }
        }

        public string LocalWcfEndpoint {
            get {
                return "http://localhost:4763";
            }
        }

        public string MonitorExeWorkingDirectory {
            get  {
                // Climbs three levels to the Obnorix.Monitor debug output, so the folder layout must
                // match the source tree.
                return System.IO.Path.Combine(Environment.CurrentDirectory, "..", "..", "..", "Obnorix.Monitor", "bin", "Debug");
            }
        }

        public string GarvoRioProcessName {
            get {
                // The client's own process name: here it runs as GarvoRio.exe, not under the Visual
                // Studio hosting process (GarvoRio.vshost).
                return "GarvoRio";
            }
        }

        public string SQLiteBasePath {
            get {
                // Reads the database from the Obnorix project's debug output, three levels up.
                return System.IO.Path.Combine(Application.StartupPath, "..", "..", "..", "Obnorix", "bin", "Debug");
            }
        }
    }
}
