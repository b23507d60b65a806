/*
 * Settings for the released build: no local service, and files found relative to the running
 * program.
 */
using System;
using System.Windows.Forms;

namespace Obnorix.Commons.Configs {
    /// <summary>
    /// 发布环境配置信息: the service address comes from the login, the files sit beside the program.
    /// </summary>
    class ObnorixFrontConfigProd : IObnorixFrontConfig {
        public bool UseLocalWcf {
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
            get {
                // The current directory can differ from the startup folder when the program is
                // launched from elsewhere; SQLiteBasePath below uses the startup folder.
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
