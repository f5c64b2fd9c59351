using torneTec.SessionManager.Grpc;

namespace torneTec.InstallationManager.ServiceHost
{
    /// <summary>
    /// Settings of the installation manager service (appSettings of its configuration file).
    /// </summary>
    internal class Settings : IspAppSettingsProvider
    {
        /// <summary>
        /// Name of the mutex that the running service owns, so that only one instance serves.
        /// </summary>
        internal static new string MutexName => GetAppSetting("MutexName", "InstallationManager.ServiceHost.Running.Mutex");
    }
}
