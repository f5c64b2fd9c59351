namespace torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller
{
    using System;
    using System.IO;
    using System.Linq;
    using Logging;
    using Microsoft.Win32;

    /// <summary>
    /// The service provides file paths after successful path resolution.
    /// </summary>
    public class CobriliPathService
    {
        private const string FolderNameJaldevia = "Jaldevia";

        private const string FolderNameCobrili = "Cobrili";

        private const string FolderNameHelpSetStorage = "HelpSetStorage";

        private const string FolderNameMediaFolder = "dSPACEPDF";

        private const string FolderNameMasterHelpsetName = "torneTecHelp";

        private const string FolderNameMasterApp = "MasterApp";

        private const string FolderNameResources = "resources";

        private const string FolderNameLogs = "logs";

        private const string FileNameIndexHtml = "index.html";

        /// <summary>
        /// Reading the default value of this key gives the command line that opens the help
        /// protocol.
        /// </summary>
        private const string RegistryKeyPathTornetecHelpProtocol = @"HKEY_CLASSES_ROOT\dspacehelp\Shell\open\command";

        private const string DatabaseUpdateFilename = @"CobriliDatabaseUpdate.xml";

        /// <summary>
        /// The only <see cref="ILogger"/> used to logged resolution messages.
        /// </summary>
        private readonly ILogger logger;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CobriliPathService"/> class.
        /// </summary>
        /// <param name="logger">The <see cref="ILogger"/> used to report path resolution fail.</param>
        public CobriliPathService(ILogger logger)
        {
            // Order matters: the database update path is built from the installation directory
            // read just before it.
            this.logger = logger;
            this.BuildPaths();
            this.ReadInstallationDirectoryTornetecHelp();
            this.BuildPathToDatabaseUpdateFile();
        }

        /// <summary>
        /// Gets the MediaFolder path.
        /// </summary>
        public string MediaFolder { get; private set; }

        /// <summary>
        /// Gets the MasterHelpset path.
        /// </summary>
        public string MasterHelpsetIndexFile { get; private set; }

        /// <summary>
        /// Gets the path to the master helpset version file.
        /// </summary>
        public string InstalledMasterHelpsetVersionFile { get; private set; }

        /// <summary>
        /// Gets the path to where the TornetecHelp protocol program is installed (TornetecHelp.exe).
        /// </summary>
        public string InstallationDirectoryTornetecHelp { get; private set; }

        /// <summary>
        /// Gets the path to the database update file (CobriliDatabaseUpdate.xml).
        /// </summary>
        public string PathToDatabaseUpdateFile { get; private set; }

        public string LogsFolder { get; private set; }

        private string ResourcesFolder { get; set; }

        /// <summary>
        /// Builds paths.
        /// </summary>
        private void BuildPaths()
        {
            try
            {
                // this is a hack for the path to users public folder
                // in wix installer our interface is not able to resolve such a special folder
                var userProfileDirectory = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory)).Parent;

                if (userProfileDirectory == null)
                {
                    this.logger.Log("Unable to resolve path to users desktop folder.", MessageType.Error);
                    return;
                }

                // switched to using desktop as there are indications that Windows sometimes doesnt setup the public directory/user account properly
                if (string.IsNullOrWhiteSpace(userProfileDirectory.FullName))
                {
                    this.logger.Log("Unable to resolve path to users public folder.", MessageType.Error);
                    return;
                }

                // Path.Combine on non-empty parts never yields an empty string, so the check below
                // only fires if that changes.
                this.MediaFolder = Path.Combine(userProfileDirectory.FullName, FolderNameJaldevia, FolderNameCobrili, FolderNameHelpSetStorage, FolderNameMediaFolder);

                if (string.IsNullOrWhiteSpace(this.MediaFolder))
                {
                    this.logger.Log("Unable to find media folder at: " + this.MediaFolder + ".", MessageType.Error);
                }

                this.MasterHelpsetIndexFile = Path.Combine(userProfileDirectory.FullName, FolderNameJaldevia, FolderNameCobrili, FolderNameHelpSetStorage, FolderNameMasterHelpsetName, FolderNameMasterApp, FileNameIndexHtml);

                if (string.IsNullOrWhiteSpace(this.MasterHelpsetIndexFile))
                {
                    this.logger.Log("Unable to find master helpset file at: " + this.MasterHelpsetIndexFile + ".", MessageType.Error);
                }

                this.ResourcesFolder = Path.Combine(userProfileDirectory.FullName, FolderNameJaldevia, FolderNameCobrili, FolderNameHelpSetStorage, FolderNameMasterHelpsetName, FolderNameResources);
                this.LogsFolder = Path.Combine(userProfileDirectory.FullName, FolderNameJaldevia, FolderNameCobrili, FolderNameHelpSetStorage, FolderNameMasterHelpsetName, FolderNameLogs);

                // The version file is only looked up when the resources folder exists; otherwise
                // the property stays null without a log line.
                if (Directory.Exists(this.ResourcesFolder))
                {
                    // Takes the first "*.version" file found; with several, which one comes first
                    // is not fixed.
                    var versionFile = new DirectoryInfo(this.ResourcesFolder).GetFiles("*.version").ToList().FirstOrDefault();

                    if (versionFile == null)
                    {
                        this.logger.Log("Unable to find master helpset version file at: " + this.ResourcesFolder + ".", MessageType.Warning);
                    }
                    else
                    {
                        this.InstalledMasterHelpsetVersionFile = Path.GetFullPath(versionFile.FullName);
                    }
                }
            }
            catch (Exception exception)
            {
                this.logger.Log($"Error while trying to build paths: {exception}.", MessageType.Error);
            }
        }

        /// <summary>
        /// Gets the path to where the TornetecHelp protocol program is installed (TornetecHelp.exe).
        /// </summary>
        private void ReadInstallationDirectoryTornetecHelp()
        {
            try
            {
                // An empty name reads the key's default value; null comes back when the key is
                // missing.
                var commandLineFullPath = Registry.GetValue(RegistryKeyPathTornetecHelpProtocol, string.Empty, null);

                if (commandLineFullPath == null)
                {
                    this.logger.Log("Unable to read torneTecHelp protocol (HKEY_CLASSES_ROOT\\dspacehelp\\Shell\\open\\command) from registry.", MessageType.Warning);
                    return;
                }

                var commandLineFullPathString = commandLineFullPath.ToString();

                if (string.IsNullOrWhiteSpace(commandLineFullPathString))
                {
                    this.logger.Log("Unable to read torneTecHelp protocol (HKEY_CLASSES_ROOT\\dspacehelp\\Shell\\open\\command) from registry.", MessageType.Warning);
                    return;
                }

                // The executable path is taken from the default value; when it is quoted, the
                // quoted part is used and any arguments after it are ignored.
                var executablePath = commandLineFullPathString.Trim();

                if (executablePath.StartsWith("\"", StringComparison.Ordinal))
                {
                    var closingQuoteIndex = executablePath.IndexOf('"', 1);
                    executablePath = closingQuoteIndex > 0 ? executablePath.Substring(1, closingQuoteIndex - 1) : executablePath.Trim('"');
                }

                var tornetecHelpDirectoryPath = Path.GetDirectoryName(executablePath);

                if (!Directory.Exists(tornetecHelpDirectoryPath))
                {
                    this.logger.Log("Unable to find torneTecHelp installation directory at " + tornetecHelpDirectoryPath, MessageType.Warning);
                    return;
                }

                this.InstallationDirectoryTornetecHelp = tornetecHelpDirectoryPath;
            }
            catch (Exception exception)
            {
                this.logger.Log($"Unable to read directory: {exception}.", MessageType.Warning);
            }
        }

        /// <summary>
        /// Creates the path to the database update file (CobriliDatabaseUpdate.xml).
        /// </summary>
        private void BuildPathToDatabaseUpdateFile()
        {
            try
            {
                // Stays null when the protocol directory could not be read.
                if (string.IsNullOrWhiteSpace(this.InstallationDirectoryTornetecHelp))
                {
                    this.logger.Log("Unable to build path to database update file.", MessageType.Warning);
                    return;
                }

                this.PathToDatabaseUpdateFile = Path.Combine(this.InstallationDirectoryTornetecHelp, DatabaseUpdateFilename);
            }
            catch (Exception exception)
            {
                this.logger.Log("Unable to build path to database update file: " + exception, MessageType.Warning);
            }
        }
    }
}
