using System.Configuration;

namespace torneTec.SessionManager.Grpc
{
    /// <summary>
    /// Settings of the session manager gRPC processes (broker and services), read from the
    /// appSettings of the running program's configuration file with a default for each.
    /// </summary>
    public class IspAppSettingsProvider
    {
        /// <summary>
        /// The settings object of the running process.
        /// </summary>
        public static IspAppSettingsProvider CurrentSettings { get; } = new IspAppSettingsProvider();

        /// <summary>
        /// Folder that holds the broker's own SessionManager.Grpc.SupportedServices.xml.
        /// </summary>
        public static string ConfigFolderPath => GetAppSetting("ConfigFolderPath", AppContext.BaseDirectory);

        /// <summary>
        /// File in which the broker writes the port it listens on; its clients read it.
        /// </summary>
        public static string BrokerPortFilePath => GetAppSetting("BrokerPortFilePath", Path.Combine(Path.GetTempPath(), "SessionManager.Grpc.Broker.Port.txt"));

        /// <summary>
        /// Name of the mutex that the running server process owns.
        /// </summary>
        public static string MutexName => GetAppSetting("MutexName", "SessionManager.Grpc.Broker.Running.Mutex");

        /// <summary>
        /// Milliseconds between two checks of a server's shutdown event.
        /// </summary>
        public static int ServerShutdownCheckWaitInterval => GetAppSetting("ServerShutdownCheckWaitInterval", 1000);

        /// <summary>
        /// Milliseconds that the broker waits between two looks for a started service's registration.
        /// </summary>
        public int ServiceRegistrationWaitInterval => GetAppSetting(nameof(ServiceRegistrationWaitInterval), 500);

        /// <summary>
        /// How often the broker looks for a started service's registration.
        /// </summary>
        public int ServiceRegistrationWaitIntervalCount => GetAppSetting(nameof(ServiceRegistrationWaitIntervalCount), 40);

        protected static string GetAppSetting(string key, string defaultValue)
        {
            var value = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        protected static int GetAppSetting(string key, int defaultValue)
        {
            return int.TryParse(ConfigurationManager.AppSettings[key], out var value) ? value : defaultValue;
        }
    }
}
