namespace Obnorix.FrontBase.Consts
{
    /// <summary>
    /// Local addresses shared by the main program and the monitor.
    /// </summary>
    public class ComputerPortConst
    {
        public const string LOCAL_IP = "127.0.0.1";

        /// <summary>
        /// UDP port on which the main program receives the monitor's messages.
        /// </summary>
        public const int MONITOR_2_GARVORIO_PORT = 47631;

        /// <summary>
        /// TCP port of the monitor's remoting service.
        /// </summary>
        public const int MONITOR_REMOTING_PORT = 47632;
    }

    public class NamedPipeConst
    {
        public const string ATTEND_PIPE = "GarvoRioAttendPipe";
    }
}
