using System.Text;
using System.Text.Json;

namespace torneTec.Veos.Simulator.SharedDataDefinitions
{
    /// <summary>
    /// Provides access to a set of commonly needed shared properties and directories.
    /// </summary>
    public static class SharedVeosEnvironment
    {
        // Local variables:
        private static readonly string FallbackDirectoryPath = Path.GetTempPath();

        private const string ConfigFileName = "config.json";

        /// <summary>
        /// rwx for user, group and others, i.e. 0777.
        /// </summary>
        private const UnixFileMode DirectoryRights
            = UnixFileMode.GroupRead | UnixFileMode.GroupWrite | UnixFileMode.GroupExecute
            | UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute
            | UnixFileMode.OtherRead | UnixFileMode.OtherWrite | UnixFileMode.OtherExecute;

        /// <summary>
        /// rw for user, group and others, i.e. 0666, without execute bits.
        /// </summary>
        private const UnixFileMode FileRights
            = UnixFileMode.GroupRead | UnixFileMode.GroupWrite
            | UnixFileMode.UserRead | UnixFileMode.UserWrite
            | UnixFileMode.OtherRead | UnixFileMode.OtherWrite;

        private static readonly JsonSerializerOptions SerializerOptions = new() { WriteIndented = true };

        // Public properties:
        /// <summary>
        /// The default port of a VEOS Simulator.
        /// </summary>
        public static int DefaultSimulatorPort => 7216;

        /// <summary>
        /// The port of the local service.
        /// </summary>
        public static int ServicePort => 7215;

        /// <summary>
        /// Gets the port of the VEOS Simulator for the next simulation.
        /// This value either comes from the environment variable <c>VEOS_SIMULATOR_PORT</c> or is <c>null</c> otherwise.
        /// </summary>
        public static int? OverridenSimulatorPort { get; } = GetIntFromEnvironment("VEOS_SIMULATOR_PORT", null);

        /// <summary>
        /// Gets the directory path to the torneTec-specific directory within the commonly used application data folder, especially to store shared data.
        /// This value is lazy-loaded and might throw exceptions in some circumstances that should be caught individually by calling code when needed.
        /// </summary>
        public static Lazy<string?> TornetecSharedDirectoryPath { get; } = new(GetTornetecSharedDirectoryPath);

        /// <summary>
        /// Read once on first use; an empty variable counts as set and Directory.Exists then fails
        /// for it.
        /// </summary>
        private static Lazy<string?> OverridenLogFileDirectoryPath { get; } = new(() =>
        {
            var path = Environment.GetEnvironmentVariable("VEOS_SIMULATOR_LOG_DIR");

            return path;
        });

        private static Lazy<string?> VeosDirectoryPath { get; } = new(GetVeosDirectoryPath);

        private static Lazy<string?> LogFileDirectoryPath { get; } = new(GetLogDirectoryPath);

        // Public methods:
        /// <summary>
        /// Reads all VEOS configurations since the given version.
        /// </summary>
        /// <param name="oldestVersion">The oldest version to include.</param>
        /// <returns>A sorted list of all configurations since <paramref name="oldestVersion"/>.</returns>
        public static List<GenericVeosSimulatorSettings> ReadConfigs(Version oldestVersion)
        {
            var list = new List<GenericVeosSimulatorSettings>();

            if (VeosDirectoryPath.Value is null || !Directory.Exists(VeosDirectoryPath.Value))
            {
                return list;
            }

            // Iterate version subdirectories for configs.
            foreach (var versionDirectory in Directory.EnumerateDirectories(VeosDirectoryPath.Value))
            {
                var directoryName = Path.GetFileName(versionDirectory);

                // Version.TryParse needs at least two parts, so "4.5" qualifies while "logs" and
                // other names are skipped.
                if (Version.TryParse(directoryName, out var version) && version >= oldestVersion)
                {
                    var config = ReadConfig<GenericVeosSimulatorSettings>(version);

                    if (config is not null)
                    {
                        list.Add(config);
                    }
                }
            }

            list = [.. list.OrderBy(v => v.Version)];

            return list;
        }

        /// <summary>
        /// Returns the expected path for the log file with the given <paramref name="fileName"/>.
        /// </summary>
        /// <param name="fileName">The file name of the log file.</param>
        /// <param name="version">The VEOS version.</param>
        /// <returns>The expected full path to the log file.</returns>
        public static string GetLogFilePath(string fileName, Version version)
        {
            // Example: fileName "sim.log", version 4.5.2 gives "veos-4.5.sim.log"; the version
            // prefix is only used in the shared temp directory.
            var primeFileName = "veos-" + version.ToString(2) + "." + fileName;

            if (OverridenLogFileDirectoryPath.Value is not null)
            {
                if (Directory.Exists(OverridenLogFileDirectoryPath.Value))
                {
                    // The override directory drops the version, so all versions write "veos-" +
                    // fileName to the same place.
                    return Path.Combine(OverridenLogFileDirectoryPath.Value, "veos-" + fileName);
                }
                else
                {
                    Console.Error.WriteLine($"Log directory '{OverridenLogFileDirectoryPath.Value}' does not exist or is not writable.");
                }
            }

            var directory = GetLogDirectoryPath(version);

            // Reference-equal to the fallback value returned by GetLogDirectoryPath, so a plain
            // string compare identifies the fallback.
            if (directory == FallbackDirectoryPath)
            {
                fileName = primeFileName;
            }

            var fullPath = Path.Combine(directory, fileName);

            return fullPath;
        }

        /// <summary>
        /// Returns the expected path for the log file with the given <paramref name="fileName"/> in the newest log directory.
        /// </summary>
        /// <param name="fileName">The file name of the log file.</param>
        /// <returns>The expected full path to the log file.</returns>
        public static string GetLogFilePath(string fileName)
        {
            if (OverridenLogFileDirectoryPath.Value is not null)
            {
                if (Directory.Exists(OverridenLogFileDirectoryPath.Value))
                {
                    return Path.Combine(OverridenLogFileDirectoryPath.Value, "veos-" + fileName);
                }
                else
                {
                    Console.Error.WriteLine($"Log directory '{OverridenLogFileDirectoryPath.Value}' does not exist or is not writable.");
                }
            }

            // GetLogDirectoryPath never returns null, so the Value is always set.
            var fullPath = Path.Combine(LogFileDirectoryPath.Value!, fileName);

            return fullPath;
        }

        /// <summary>
        /// Creates a directory at <paramref name="directoryPath"/> or fixes the access rights of that directory,
        /// if needed.
        /// </summary>
        /// <param name="directoryPath">The directory path to create, fix, or check.</param>
        public static bool CreateDirectory(string directoryPath)
        {
            var directory = new DirectoryInfo(directoryPath);

            static bool ReportFailure(string directoryPath)
            {
                Console.Error.WriteLine($"Could not create the following directory: {directoryPath}");

                return false;
            }

            if (OperatingSystem.IsWindows())
            {
                if (directory.Exists)
                {
                    return true;
                }

                Console.WriteLine($"Creating directory '{directoryPath}' ...");

                try
                {
                    Directory.CreateDirectory(directoryPath);

                    return true;
                }
                catch
                {
                    return ReportFailure(directoryPath);
                }
            }

            // On Unix the mode must match DirectoryRights exactly; any other mode leads to the
            // rights fix below.
            if (directory is not null && directory.Exists && directory.UnixFileMode == DirectoryRights)
            {
                return true;
            }

            if (!directory!.Exists)
            {
                Console.WriteLine($"Creating directory '{directoryPath}' ...");

                try
                {
                    directory.Create();
                    // The mode is set after Create because the created directory takes the process
                    // default mode. If setting it fails, false is returned although the directory
                    // now exists.
                    directory.UnixFileMode = DirectoryRights;

                    return true;
                }
                catch
                {
                    return ReportFailure(directoryPath);
                }
            }

            Console.WriteLine($"Fixing access rights for directory '{directoryPath}' ...");

            try
            {
                directory.UnixFileMode = DirectoryRights;

                return true;
            }
            catch
            {
                Console.Error.WriteLine($"Could not fix access rights the following directory: {directoryPath}");

                return false;
            }
        }

        /// <summary>
        /// Reads the VEOS configuration for the given version.
        /// </summary>
        /// <typeparam name="T">The type of the deserialized settings.</typeparam>
        /// <param name="version">The <see cref="Version"/> to query.</param>
        /// <returns>The queried <see cref="GenericVeosSimulatorSettings"/> or <c>null</c>, if no usable data could be found.</returns>
        public static T? ReadConfig<T>(Version version) where T : GenericVeosSimulatorSettings
        {
            var filePath = GetConfigFilePath(version, false);

            if (filePath is null || !File.Exists(filePath))
            {
                return null;
            }

            // Malformed JSON throws; JSON "null" yields null.
            return JsonSerializer.Deserialize<T>(File.ReadAllText(filePath));
        }

        /// <summary>
        /// Writes the given VEOS configuration settings for the given version.
        /// </summary>
        /// <typeparam name="T">The type of the serialized settings.</typeparam>
        /// <param name="version">The <see cref="Version"/> to write.</param>
        /// <param name="settings">The <see cref="GenericVeosSimulatorSettings"/>.</param>
        /// <returns><c>true</c>, if the data could be written, otherwise <c>false</c>.</returns>
        public static bool WriteConfig<T>(Version version, T settings) where T : GenericVeosSimulatorSettings
        {
            // The path comes from the version argument, not from settings.Version; the version
            // directory is created if needed.
            var filePath = GetConfigFilePath(version, true);

            if (filePath is null)
            {
                return false;
            }

            // Overwrite config file if it exists, create a new one otherwise.
            var json = JsonSerializer.Serialize(settings, SerializerOptions);
            // Encoding.UTF8 writes a byte-order mark; File.ReadAllText in ReadConfig detects and
            // strips it.
            File.WriteAllText(filePath, json, Encoding.UTF8);

            return FixRights(filePath);
        }

        /// <summary>
        /// Tries to fix access rights for the file or directory at <paramref name="path"/>,
        /// if it exists.
        /// On Windows nothing is done.
        /// </summary>
        /// <param name="path">The path to fix.</param>
        /// <returns><c>true</c>, if the path is correct or could be corrected, otherwise <c>false</c>.</returns>
        public static bool FixRights(string path)
        {
            if (OperatingSystem.IsWindows())
            {
                return true;
            }

            var file = new FileInfo(path);
            var directory = new DirectoryInfo(path);

            // FileInfo and DirectoryInfo are both probed because the path may be either kind.
            if (!file.Exists && !directory.Exists)
            {
                Console.Error.WriteLine($"'{path}' is neither an accessible file nor an accessible directory.");
                return false;
            }

            // Files are checked first; a path that is a file is never treated as a directory.
            if (file.Exists && file.UnixFileMode != FileRights)
            {
                Console.WriteLine($"Fixing access rights for file '{path}' ...");

                try
                {
                    file.UnixFileMode = FileRights;

                    return true;
                }
                catch
                {
                    Console.Error.WriteLine($"Could not fix access rights the following file: {path}");

                    return false;
                }
            }
            else if (directory.Exists && directory.UnixFileMode != DirectoryRights)
            {
                Console.WriteLine($"Fixing access rights for directory '{path}' ...");

                try
                {
                    directory.UnixFileMode = DirectoryRights;

                    return true;
                }
                catch
                {
                    Console.Error.WriteLine($"Could not fix access rights the following directory: {path}");

                    return false;
                }
            }

            // Reached when the mode already matches, so no change is made.
            return true;
        }

        // Local methods:
        private static string? GetTornetecSharedDirectoryPath()
        {
            var commonApplicationData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            if (string.IsNullOrWhiteSpace(commonApplicationData))
            {
                Console.Error.WriteLine($"Could not find common application data.");
                return null;
            }

            // This directory is only looked up, never created; without it every dependent Lazy
            // path stays null for the process.
            var torneTec = Path.Combine(commonApplicationData, "tornetec");

            if (!Path.Exists(torneTec))
            {
                Console.Error.WriteLine($"Could not find or access directory '{torneTec}'.");
                return null;
            }

            return torneTec;
        }

        private static string? GetVeosDirectoryPath()
        {
            if (TornetecSharedDirectoryPath.Value is null)
            {
                return null;
            }

            // Creates "veos" below the shared directory, e.g. <shared>/veos, where version
            // subdirectories and "logs" live.
            var vEOS = Path.Combine(TornetecSharedDirectoryPath.Value, "veos");

            if (CreateDirectory(vEOS))
            {
                return vEOS;
            }

            return null;
        }

        private static string GetLogDirectoryPath()
        {
            if (VeosDirectoryPath.Value is null)
            {
                // Emergency by-pass, as we are unable to find common resources.
                return FallbackDirectoryPath;
            }

            var logDirectory = Path.Combine(VeosDirectoryPath.Value, "logs");

            if (CreateDirectory(logDirectory))
            {
                return logDirectory;
            }

            // Falls back to the temp directory, so log paths always have a directory.
            return FallbackDirectoryPath;
        }

        private static string GetLogDirectoryPath(Version version)
        {
            if (VeosDirectoryPath.Value is null)
            {
                // Emergency by-pass, as we are unable to find common resources.
                return FallbackDirectoryPath;
            }

            var versionString = version.ToString(2);
            var logDirectory = Path.Combine(VeosDirectoryPath.Value, versionString, "logs");

            if (CreateDirectory(logDirectory))
            {
                return logDirectory;
            }

            return FallbackDirectoryPath;
        }

        private static string? GetConfigFilePath(Version version, bool createDirectory)
        {
            if (VeosDirectoryPath.Value is null)
            {
                return null;
            }

            // major.minor only, e.g. 4.5.2 maps to <shared>/veos/4.5/config.json.
            var versionString = version.ToString(2);
            var versionDirectory = Path.Combine(VeosDirectoryPath.Value, versionString);

            // Reads pass false so that looking up a config never creates version directories.
            if (createDirectory && !CreateDirectory(versionDirectory))
            {
                return null;
            }

            return Path.Combine(versionDirectory, ConfigFileName);
        }

        private static int? GetIntFromEnvironment(string environmentVariable, int? defaultPort)
        {
            var foundInteger = Environment.GetEnvironmentVariable(environmentVariable);

            // Accepts only 1 to 65534; empty, non-numeric or out-of-range values give the default.
            if (!string.IsNullOrWhiteSpace(foundInteger)
                && int.TryParse(foundInteger, out var integer)
                && integer > 0 && integer < 65535)
            {
                return integer;
            }

            return defaultPort;
        }
    }
}
