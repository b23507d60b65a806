/*
 * Supplies fixed front-end settings through IObnorixFrontConfig, with local WCF turned off and two
 * folder paths built by climbing three levels from the running directory into other projects'
 * Debug output folders.
 */
using System;

namespace Obnorix.Commons.Configs
{
    class ObnorixFrontConfigDevTeam:IObnorixFrontConfig
    {
        public bool UseLocalWcf 
        {
            get
            {
                return false;
            }
        }
        public String LocalWcfEndpoint
        {
            get
            {
                return "http://localhost:4763";
            }
        } 

        public String MonitorExeWorkingDirectory
        {
            get
            {
                // This path depends on Environment.CurrentDirectory, so it changes if the process
                // changes its working directory, while SQLiteBasePath below starts from the
                // executable's startup path.
                return Environment.CurrentDirectory + "\\..\\..\\..\\Obnorix.Monitor\\bin\\Debug";
            }
        }
        public string GarvoRioProcessName
        {
            get
            {
                return "GarvoRio.vshost";
            }
           
        }

        public string SQLiteBasePath
        {
            get
            {
                return System.Windows.Forms.Application.StartupPath + "\\..\\..\\..\\Obnorix\\bin\\Debug";
            }
        }
         
    }
}
