using torneTec.SessionManager.Configuration;
using torneTec.SessionManager.InstallationExtensions;

using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace torneTec.SessionManager.UpdateManager
{
    /// <summary>
    /// Provides set of available software updates.
    /// </summary>
    internal static class InfoProvider
    {
        #region Fields

        /// <summary>
        /// Backing store for <see cref="TornetecServerUrl"/>.
        /// </summary>
        private const string DSPACESERVERURL = @"https://notify.updates.example/api/v1/software/extensions";

        /// <summary>
        /// Backing store for <see cref="Client"/>.
        /// </summary>
        private static HttpClient client = null;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes the type <see cref="InfoProvider"/>.
        /// </summary>
        static InfoProvider()
        {
            // Under .NET Framework the user settings are not loaded, so both Use flags stay false
            // and updates always come from the server.
            if (RuntimeInformation.FrameworkDescription.StartsWith(".NET Framework"))
            {
                SessionManagerLogging.WriteInfoLogEntry(
                    typeof(InfoProvider),
                    "Assembly is running in a .NET Framework application. No user settings will be loaded. Default settings will be used.",
                    ".cctor");

                return;
            }

            // A failure while loading the settings is logged and swallowed; properties that were
            // not reached keep their defaults.
            InfoProvider.LoadSettings();
        }

        /// <summary>
        /// Loads the user settings.
        /// </summary>
        private static void LoadSettings()
        {
            try
            {
                InfoProvider.UseCustomInstallationExtensionsPath = Properties.Settings.Default.UpdateManagerAlert_UseCustomInstallationExtensionsPath;
                InfoProvider.CustomInstallationExtensionsPath = Properties.Settings.Default.UpdateManagerAlert_CustomInstallationExtensionsPath;

                InfoProvider.UseCustomInstallationsConfigurationPath = Properties.Settings.Default.UpdateManagerAlert_UseCustomInstallationsConfigurationPath;
                InfoProvider.CustomInstallationsConfigurationPath = Properties.Settings.Default.UpdateManagerAlert_CustomInstallationsConfigurationPath;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(InfoProvider),
                    true,
                    ex,
                    nameof(LoadSettings));
            }
        }

        #endregion Constructors

        #region Private properties

        internal static bool CheckForSoftwareUpdatesRequiresInternet
        {
            get
            {
                // Only the extensions source decides this; a custom configuration path alone still
                // needs the server.
                return !InfoProvider.UseCustomInstallationExtensionsPath;
            }
        }

        /// <summary>
        /// Gets the URL of the official software update server.
        /// </summary>
        internal static string TornetecServerUrl
        {
            get
            {
                return ApplicationSettings.UpdateServerUrl ?? InfoProvider.DSPACESERVERURL;
            }
        }

        /// <summary>
        /// Gets the <see cref="HttpClient"/> to talk to the official software update server.
        /// </summary>
        internal static HttpClient Client
        {
            get
            {
                // The client is created once and reused for the whole process; proxy settings
                // changed later have no effect. Creation is not guarded against concurrent first
                // calls.
                if (client == null)
                {
                    // Is there a (proxy) address given?

                    if (ApplicationSettings.UseProxy)
                    {
                        // The second argument false means local addresses also go through the
                        // proxy.
                        WebProxy proxy = new WebProxy(ApplicationSettings.ProxyAddress, false);
                        // Credentials are always set, even when the username or password is null.
                        proxy.Credentials = new NetworkCredential(ApplicationSettings.ProxyUsername, ApplicationSettings.ProxyPassword);

                        HttpClientHandler httpHandler = new HttpClientHandler();
                        httpHandler.Proxy = proxy;

                        client = new HttpClient(httpHandler);
                    }
                    else
                    {
                        client = new HttpClient();
                    }
                }

                return client;
            }
        }

        /// <summary>
        /// Remarks whether to get info from local path instead of by Internet.
        /// </summary>
        internal static bool UseCustomInstallationExtensionsPath { get; private set; }

        /// <summary>
        /// Gets the local path to get info from.
        /// </summary>
        internal static string CustomInstallationExtensionsPath { get; private set; }

        /// <summary>
        /// Remarks whether to create the <see cref="InstallationsConfiguration"/> from a file.
        /// </summary>
        private static bool UseCustomInstallationsConfigurationPath { get; set; }

        /// <summary>
        /// Gets the path of the XML document containing the <see cref="InstallationsConfiguration"/> to be used.
        /// </summary>
        private static string CustomInstallationsConfigurationPath { get; set; }

        #endregion Private properties

        #region Internal methods

        /// <summary>
        /// Gets available updates for installations at an offical software update server.
        /// </summary>
        /// <remarks>
        /// May throw an exception.
        /// </remarks>
        private async static Task<string> GetInfoAsync()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(
                    typeof(InfoProvider),
                    "Start.",
                    nameof(GetInfoAsync));

                // When internet access is not allowed this throws, and the catch below logs it and
                // rethrows, so callers see the exception.
                if (!ApplicationSettings.AllowInternetAccess)
                {
                    SessionManagerLogging.WriteInfoLogEntry(
                        typeof(InfoProvider),
                        $"Internet access is not allowed due to application settings. Method will throw an exception.",
                        nameof(GetInfoAsync));

                    throw new Exception("Internet access not allowed. Functionality not available.");
                }

                SessionManagerLogging.WriteInfoLogEntry(
                    typeof(InfoProvider),
                    $"Using this URL: '{InfoProvider.TornetecServerUrl}'.",
                    nameof(GetInfoAsync));

                // OK, we can expect an XML response ...

                // We have to set the type we accept.

                Client.DefaultRequestHeaders.Accept.Clear();
                Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/xml"));

                // Send a GET request to the specified URL.

                HttpResponseMessage response = await Client.GetAsync(InfoProvider.TornetecServerUrl);
                // The body is read before the status is checked so that the error text can be
                // logged.
                string result = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    return result;
                }
                else
                {
                    SessionManagerLogging.WriteErrorLogEntry(
                        typeof(InfoProvider),
                        $"Method returned HTTP error code '{response.StatusCode}' and this error info: '{result}'.",
                        nameof(GetInfoAsync));
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(InfoProvider),
                    true,
                    ex,
                    nameof(GetInfoAsync));

                throw;
            }

            // An unsuccessful HTTP status returns null instead of throwing; the caller then passes
            // null to the parser.
            return null;
        }

        /// <summary>
        /// Gets available updates to installations.
        /// </summary>
        /// <remarks>
        /// May throw an exception.
        /// </remarks>
        internal static Maintenance GetInstallationExtensions()
        {
            string installationExtensionsString = null;

            try
            {
                if (UseCustomInstallationExtensionsPath)
                {
                    SessionManagerLogging.WriteInfoLogEntry(
                        typeof(InfoProvider),
                        $"Loading file {InfoProvider.CustomInstallationExtensionsPath}",
                        nameof(GetInstallationExtensions));

                    return Maintenance.LoadFromFile(InfoProvider.CustomInstallationExtensionsPath);
                }

                // Blocking on Result wraps any failure in an AggregateException and can deadlock
                // if called on a thread with a synchronisation context.
                installationExtensionsString = InfoProvider.GetInfoAsync().Result;

                return Maintenance.LoadFromString(installationExtensionsString);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(InfoProvider),
                    true,
                    ex,
                    nameof(GetInstallationExtensions));

                throw;
            }
        }

        /// <summary>
        /// Creates an <see cref="InstallationsConfiguration"/> object based on the desired configuration of the local machine.
        /// </summary>
        /// <remarks>
        /// May throw an exception.
        /// </remarks>
        internal static InstallationsConfiguration CreateInstallationsConfiguration()
        {
            try
            {
                // A custom configuration file replaces the local installation sets, but updates
                // are still appended from the chosen source.
                if (UseCustomInstallationsConfigurationPath)
                {
                    return CreateInstallationsConfigurationForFile(CustomInstallationsConfigurationPath);
                }

                return CreateInstallationsConfigurationForLocalSystem();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(InfoProvider),
                    true,
                    ex,
                    nameof(CreateInstallationsConfiguration));

                throw;
            }
        }

        /// <summary>
        /// Creates an <see cref="InstallationsConfiguration"/> object based on a configuration of target machine.
        /// </summary>
        /// <param name="baseConfigurationFilePath">The path of the file to get the configuration from.</param>
        /// <remarks>
        /// May throw an exception.
        /// </remarks>
        internal static InstallationsConfiguration CreateInstallationsConfigurationForFile(string baseConfigurationFilePath)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(
                    typeof(InfoProvider),
                    $"Loading file {baseConfigurationFilePath}",
                    nameof(CreateInstallationsConfigurationForFile));

                // Load installations configuration from a file.

                InstallationsConfiguration result = InstallationsConfiguration.LoadFromFile(baseConfigurationFilePath);

                AppendToInstallationsConfiguration(result);

                return result;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(InfoProvider),
                    true,
                    ex,
                    nameof(CreateInstallationsConfigurationForFile));

                throw;
            }
        }

        /// <summary>
        /// Creates an <see cref="InstallationsConfiguration"/> object based on the configuration of local machine.
        /// </summary>
        /// <remarks>
        /// May throw an exception.
        /// </remarks>
        internal static InstallationsConfiguration CreateInstallationsConfigurationForLocalSystem()
        {
            try
            {
                // Create installations configuration.

                InstallationsConfiguration result = new InstallationsConfiguration(InstallationSetServer.Instance);

                AppendToInstallationsConfiguration(result);

                return result;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(InfoProvider),
                    true,
                    ex,
                    nameof(CreateInstallationsConfigurationForLocalSystem));

                throw;
            }
        }

        /// <summary>
        /// Appends available updates to an <see cref="InstallationsConfiguration"/> object.
        /// </summary>
        /// <param name="installationsConfiguration">The <see cref="InstallationsConfiguration"/> object.</param>
        /// <remarks>
        /// May throw an exception.
        /// </remarks>
        internal static void AppendToInstallationsConfiguration(InstallationsConfiguration installationsConfiguration)
        {
            try
            {
                // Every configuration built here fetches the update catalogue again; none is
                // cached.
                installationsConfiguration.AppendAvailableUpdates(GetInstallationExtensions(), true);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(
                    typeof(InfoProvider),
                    true,
                    ex,
                    nameof(AppendToInstallationsConfiguration));

                throw;
            }
        }

        #endregion Internal methods
    }
}
