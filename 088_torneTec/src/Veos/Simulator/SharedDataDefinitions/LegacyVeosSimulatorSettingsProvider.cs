/*
 * Reads and writes per-version simulator settings kept as XML files named after the major.minor
 * version, in a "veos/config" subdirectory of the shared directory. That directory is resolved
 * once through SharedVeosEnvironment, which creates it or fixes its rights. When it resolves to
 * null, reads yield an empty list or null, and writes return false. ReadConfigs picks candidate
 * files by name, hands each version to ReadConfig and sorts the results. ReadConfig accepts value
 * elements with or without the namespace, while WriteConfig always writes them namespaced and then
 * adjusts the file's rights.
 */
using System.Xml.Linq;

namespace torneTec.Veos.Simulator.SharedDataDefinitions
{
    /// <summary>
    /// Provides access to legacy VEOS configuration files.
    /// </summary>
    public static class LegacyVeosSimulatorSettingsProvider
    {
        #region Private Fields

        /// <summary>
        /// Namespace for the root element on reading, and for every element on writing.
        /// </summary>
        private static readonly XNamespace Ns = "http://simulator-vendor.example/VEOS/4.5";

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Gets a lazy path to the directory that contains the configuration files.
        /// </summary>
        public static Lazy<string?> ConfigDirectoryPath { get; } = new(GetConfigDirectoryPath);

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Reads all VEOS configurations since the given version.
        /// </summary>
        /// <param name="oldestVersion">The oldest version to include.</param>
        /// <returns>A sorted list of all configurations since <paramref name="oldestVersion"/>.</returns>
        public static List<GenericVeosSimulatorSettings> ReadConfigs(Version oldestVersion)
        {
            var list = new List<GenericVeosSimulatorSettings>();

            // Unlike ReadConfig, this also checks that the directory still exists, because
            // enumerating a missing directory would throw.
            if (ConfigDirectoryPath.Value is null || !Directory.Exists(ConfigDirectoryPath.Value))
            {
                return list;
            }

            // Evaluate config files.
            foreach (var configFile in Directory.EnumerateFiles(ConfigDirectoryPath.Value, "*.config"))
            {
                var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(configFile);

                // A file "4.5.config" gives version 4.5 and is kept for oldestVersion 4.5. It is
                // dropped for 4.5.1, since a version without a build number compares lower. A
                // single-number name such as "4" fails to parse.
                if (!string.IsNullOrWhiteSpace(fileNameWithoutExtension) && System.Version.TryParse(fileNameWithoutExtension, out var version) && version >= oldestVersion)
                {
                    // ReadConfig rebuilds the file name from the parsed version, so "4.05.config"
                    // parses to 4.5 but is looked up as "4.5.config" and is skipped when that file
                    // is absent.
                    var config = ReadConfig(version);

                    if (config is not null)
                    {
                        list.Add(config);
                    }
                }
            }

            // Sorted by the Version read from each file's content, not by its file name.
            list = [.. list.OrderBy(v => v.Version)];

            return list;
        }

        /// <summary>
        /// Reads the VEOS configuration for the given version.
        /// </summary>
        /// <param name="veosVersion">The <see cref="Version"/> to query.</param>
        /// <returns>The queried <see cref="GenericVeosSimulatorSettings"/> or <c>null</c>, if no usable data could be found.</returns>
        public static GenericVeosSimulatorSettings? ReadConfig(Version veosVersion)
        {
            if (ConfigDirectoryPath.Value is null)
            {
                return null;
            }

            var filePath = Path.Combine(ConfigDirectoryPath.Value, GetConfigFileName(veosVersion));

            if (!File.Exists(filePath))
            {
                return null;
            }

            // Malformed XML throws here; nothing in this method catches it.
            var xDoc = XDocument.Load(filePath);
            // The root must carry the namespace; a root without it makes the whole file unusable.
            var rootElement = xDoc.Element(Ns + VeosKernelConfiguration);

            if (rootElement is null)
            {
                return null;
            }

            // Each property is set only when its element is present, non-blank and parseable;
            // otherwise it keeps the value of a freshly created instance.
            GenericVeosSimulatorSettings runtimeSettings = new();

            if (TryGetValue(ExecutablePath, out var executablePath))
            {
                runtimeSettings.ExecutablePath = executablePath;
            }

            if (TryGetValue(RootDirectoryPath, out var rootDirectoryPath))
            {
                runtimeSettings.RootDirectoryPath = rootDirectoryPath;
            }

            // bool.TryParse ignores case, so both "True" and the lowercase "true" written by
            // WriteConfig are accepted.
            if (TryGetValue(RemoteAccessEnabled, out var remoteAccessEnabled) && bool.TryParse(remoteAccessEnabled, out var parsedRemoteAccessEnabled))
            {
                runtimeSettings.IsRemoteAccessEnabled = parsedRemoteAccessEnabled;
            }

            if (TryGetValue(VeosKernelServicePort, out var port) && int.TryParse(port, out var parsedPort))
            {
                runtimeSettings.SimulatorPort = parsedPort;
            }

            // The type is qualified because the constant named Version hides System.Version inside
            // this class.
            if (TryGetValue(Version, out var version) && System.Version.TryParse(version, out var parsedVersion))
            {
                runtimeSettings.Version = parsedVersion;
            }

            return runtimeSettings;

            bool TryGetValue(string name, out string value)
            {
                // The unqualified element is tried before the namespaced one. A value that is
                // missing, empty or whitespace-only counts as not found.
                value = rootElement.Element(name)?.Value
                    ?? rootElement.Element(Ns + name)?.Value
                    ?? string.Empty;

                return !string.IsNullOrWhiteSpace(value);
            }
        }

        /// <summary>
        /// Writes the given VEOS configuration settings.
        /// </summary>
        /// <param name="config">The <see cref="GenericVeosSimulatorSettings"/>.</param>
        /// <returns><c>true</c>, if the data could be written, otherwise <c>false</c>.</returns>
        public static bool WriteConfig(GenericVeosSimulatorSettings config)
        {
            // No existence check is needed, because resolving the lazy path already created the
            // directory.
            if (ConfigDirectoryPath.Value is null)
            {
                return false;
            }

            // Overwrite config file if it exists, create a new one otherwise.
            XNamespace xsd = "http://www.w3.org/2001/XMLSchema";
            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            var xDoc = new XDocument(
                new XElement(Ns + VeosKernelConfiguration,
                    new XAttribute(XNamespace.Xmlns + "xsd", xsd),
                    new XAttribute(XNamespace.Xmlns + "xsi", xsi),
                    new XElement(Ns + Version, config.Version),
                    new XElement(Ns + RootDirectoryPath, config.RootDirectoryPath),
                    new XElement(Ns + ExecutablePath, config.ExecutablePath),
                    new XElement(Ns + VeosKernelServicePort, config.SimulatorPort),
                    new XElement(Ns + RemoteAccessEnabled, config.IsRemoteAccessEnabled.ToString().ToLower())
                )
            );
            // Only two version components name the file, so settings for 4.5.1 overwrite
            // "4.5.config".
            var fullPath = Path.Combine(ConfigDirectoryPath.Value, GetConfigFileName(config.Version));

            xDoc.Save(fullPath);

            // The result reflects only the rights adjustment; on Windows it is true whenever
            // saving succeeded.
            return SharedVeosEnvironment.FixRights(fullPath);
        }

        #endregion Public Methods

        #region Private Methods

        private static string GetConfigFileName(Version version) => version.ToString(2) + ".config";

        private static string? GetConfigDirectoryPath()
        {
            if (SharedVeosEnvironment.TornetecSharedDirectoryPath.Value is null)
            {
                return null;
            }

            // Runs only once through the lazy property, so a failed creation leaves the path null
            // for the rest of the process.
            var vEOS = Path.Combine(SharedVeosEnvironment.TornetecSharedDirectoryPath.Value, "veos", "config");

            if (SharedVeosEnvironment.CreateDirectory(vEOS))
            {
                return vEOS;
            }

            return null;
        }

        #endregion Private Methods

        #region Private Constants

        private const string ExecutablePath = "ExecutablePath";

        private const string RemoteAccessEnabled = "RemoteAccessEnabled";

        private const string RootDirectoryPath = "RootDirectoryPath";

        private const string VeosKernelConfiguration = "VeosKernelConfiguration";

        private const string VeosKernelServicePort = "VeosKernelServicePort";

        /// <summary>
        /// Names the version element, and inside this class it hides the System.Version type.
        /// </summary>
        private const string Version = "Version";

        #endregion Private Constants
    }
}
