namespace Obnorix.Commons.Configs
{
    /// <summary>
    /// Per-environment settings of the front ends: service endpoint, monitor folder, process name
    /// and SQLite folder.
    /// </summary>
    public interface IObnorixFrontConfig
    {
        bool UseLocalWcf { get; }

        string LocalWcfEndpoint { get; }

        string MonitorExeWorkingDirectory { get; }

        string GarvoRioProcessName { get; }

        string SQLiteBasePath { get; }
    }
}
