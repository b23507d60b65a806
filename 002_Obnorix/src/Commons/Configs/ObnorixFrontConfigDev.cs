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
                return Environment.CurrentDirectory + @"\..\..\..\Obnorix.Monitor\bin\Debug";
            }
        }

        public string GarvoRioProcessName {
            get {
                // Under the Visual Studio hosting process the running name carries the .vshost
                // suffix.
                return "GarvoRio.vshost";
            }
        }

        public string SQLiteBasePath {
            get {
                // Reads the database from the Obnorix project's debug output, three levels up.
                return Application.StartupPath + @"\..\..\..\Obnorix\bin\Debug";
            }
        }
    }
}
