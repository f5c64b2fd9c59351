/*
 * Coordinates a deployment run. It loads and validates a YAML configuration into
 * GlobalConfiguration and writes it back with a header. It scans installation folders for
 * installed DVDs and patches, fills in missing patch names, sums the disk space the selected items
 * need and can reboot the machine. GlobalConfiguration is the shared state: LoadConfiguration,
 * called directly or through Initialize, replaces it, and WriteToFile and
 * CalculateSpaceRequiredForSetups read whatever the last load left, or the empty instance the
 * constructor set up. Parsing is delegated to injected collaborators, while this class walks
 * directories, gathers results and maps failures to ErrorCode values and log messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;
using YamlDotNet.Serialization;
using System.Diagnostics;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;
// ReSharper disable UnusedVariable

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    /// The controller for deployment tool set
    /// </summary>
    /// <seealso cref="torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.IDtsController" />
    public class DTSController : IDtsController
    {
        // ReSharper disable once InconsistentNaming
        private readonly IGlobalConfigurationValidator ConfigurationValidator;

        // ReSharper disable once InconsistentNaming
        private readonly IInstallSessionDataCollector InstallSessionDataCollector;

        /// <summary>
        /// Backing field; the constructor assigns it directly, so the initial empty configuration
        /// does not pass through Util.InitializeNullMembers the way values set through the property
        /// do.
        /// </summary>
        private GlobalConfiguration _globalConfiguration;

        /// <summary>
        /// Gets or sets the global configuration.
        /// </summary>
        /// <value>
        /// The global configuration.
        /// </value>
        public GlobalConfiguration GlobalConfiguration
        {
            get => _globalConfiguration;

            set
            {
                _globalConfiguration = value;
                // Runs on every assignment through the property, including the one in
                // LoadConfiguration, so a replaced configuration goes through
                // Util.InitializeNullMembers before any other member reads it.
                Util.InitializeNullMembers(_globalConfiguration);
            }
        }

        /// <summary>
        /// Gets the logger.
        /// </summary>
        /// <value>
        /// The logger.
        /// </value>
        public IMessageLogger Logger { get; private set; }

        /// <summary>
        /// Gets the installation manager api provider.
        /// </summary>
        /// <value>
        /// The installation manager API.
        /// </value>
        public IInstallationManagerApiProvider InstallationManagerApi { get; internal set; }

        /// <summary>
        /// Gets or sets the install setup provider.
        /// </summary>
        /// <value>
        /// The install setup provider.
        /// </value>
        public IInstallSetupProvider InstallSetupProvider { get; set; }

        /// <summary>
        /// Gets or sets the install path provider.
        /// </summary>
        /// <value>
        /// The install path provider.
        /// </value>
        public IInstallPathProvider InstallPathProvider { get; set; }

        /// <summary>
        /// Gets or sets the web request handler.
        /// </summary>
        /// <value>
        /// The web request handler.
        /// </value>
        public IWebRequestHandler WebRequestHandler { get; set; }

        /// <summary>
        /// Gets or sets the license server handler.
        /// </summary>
        /// <value>
        /// The license server handler.
        /// </value>
        public ILicenseServerHandler LicenseServerHandler { get; set; }

        /// <summary>
        /// Gets or sets the patch data collector.
        /// </summary>
        /// <value>
        /// The patch data collector.
        /// </value>
        public IDtsPatchCollector PatchDataCollector { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DTSController"/> class.
        /// </summary>
        /// <param name="installationManagerApi">The installation manager API provider.</param>
        /// <param name="logger">The logger.</param>
        /// <param name="installPathProvider">The install path provider.</param>
        /// <param name="installSetupProvider">The install setup provider.</param>
        /// <param name="webRequestHandler">The web request handler.</param>
        /// <param name="licenseServerHandler">The license server handler.</param>
        /// <param name="patchDataCollector">The patch data collector.</param>
        public DTSController(IInstallationManagerApiProvider installationManagerApi, IMessageLogger logger,
            IInstallPathProvider installPathProvider, IInstallSetupProvider installSetupProvider,
            IWebRequestHandler webRequestHandler, ILicenseServerHandler licenseServerHandler,
            IGlobalConfigurationValidator validator, IInstallSessionDataCollector sessionDataCollector,
            IDtsPatchCollector patchDataCollector)
        {
            ConfigurationValidator = validator;
            InstallSessionDataCollector = sessionDataCollector;
            // Starting from an empty configuration lets Initialize validate and
            // CalculateSpaceRequiredForSetups read GlobalConfiguration before any file has been
            // loaded.
            _globalConfiguration = new GlobalConfiguration();
            Logger = logger;
            InstallationManagerApi = installationManagerApi;
            InstallSetupProvider = installSetupProvider;
            InstallPathProvider = installPathProvider;
            WebRequestHandler = webRequestHandler;
            LicenseServerHandler = licenseServerHandler;
            PatchDataCollector = patchDataCollector;
        }

        /// <summary>
        /// Loads the configuration from yaml
        /// </summary>
        /// <param name="configurationPath">The configuration path.</param>
        /// <exception cref="System.IO.FileNotFoundException"></exception>
        public List<DvdInfo> LoadConfiguration(string configurationPath)
        {
            // Only a missing file throws; an empty file is logged, and the previous configuration
            // stays in place and is returned.
            if (File.Exists(configurationPath))
            {
                var yaml = File.ReadAllText(configurationPath);

                if (yaml.Length > 0)
                {
                    // Assigning through the property rather than the field keeps the setter's
                    // null-member initialization.
                    GlobalConfiguration = Util.DeserializeYaml(yaml);
                    foreach (var product in GlobalConfiguration.InstallationsConfiguration)
                    {
                        // Stamps each entry of a product's MatlabIntegrations with that product's
                        // Name, so the entries keep a reference to their owner after
                        // deserialization.
                        product.MatlabIntegrations.ForEach(m => { m.Installation = product.Name; });
                    }
                    Logger.LogInfo(string.Format(Resources.LoadConfigurationSuccess, configurationPath));
                }
                else
                {
                    Logger.LogError(string.Format(Resources.ConfigurationFileIsEmpty, configurationPath));
                }
            }
            else
            {
                Logger.LogError(string.Format(Resources.ConfigurationFileDoesNotExist, configurationPath));
                throw new FileNotFoundException();
            }

            // Returns the main setups of the current configuration, which after an empty file are
            // the ones loaded before.
            return GlobalConfiguration?.ListOfMainSetups;
        }

        /// <summary>
        /// Writes to file.
        /// </summary>
        /// <param name="writeFile">The write file.</param>
        public ErrorCode WriteToFile(string writeFile)
        {


            // A blank target path means nothing to do: a warning is logged and Success is returned
            // without writing anything.
            if (string.IsNullOrWhiteSpace(writeFile))
            {
                Logger.LogWarning(Resources.ConfigurationPathEmpty);
                return ErrorCode.Success;
            }

            // For a bare file name such as "config.yaml", GetDirectoryName returns an empty string
            // and Directory.Exists reports false. The empty check below then skips creation, and
            // the file is written relative to the current directory.
            if (!Directory.Exists(Path.GetDirectoryName(writeFile)))
            {
                var dir = Path.GetDirectoryName(writeFile);
                if (!string.IsNullOrEmpty(dir))
                {
                    try
                    {
                        Directory.CreateDirectory(dir);
                    }
                    catch (UnauthorizedAccessException e)
                    {
                        // Only missing rights are mapped to NotEnoughPrivileges; any other failure
                        // to create the directory propagates to the caller.
                        Logger.LogError(e, Resources.ErrorCreatingDirectory);
                        return ErrorCode.NotEnoughPrivileges;
                    }
                }
            }

            var stringBuilder = new StringBuilder();
            // WithIndentedSequences makes the YAML writer indent list items beneath their parent
            // key.
            ISerializer serializer = new SerializerBuilder().WithIndentedSequences().Build();

            // Header lines come first, followed by the serialized configuration; File.WriteAllText
            // then replaces any existing file at the path.
            stringBuilder.AppendLine(Resources.ConfigHeader);
            stringBuilder.AppendLine(string.Format(Resources.CreatedByHeader, Global.GetProductVersion()));
            // The timestamp is local time formatted with the Global.DateTime pattern.
            stringBuilder.AppendLine(string.Format(Resources.CreatedTimestampHeader,
                DateTime.Now.ToString(Global.DateTime)));
            stringBuilder.AppendLine(Resources.CommentSection);

            stringBuilder.AppendLine(serializer.Serialize(GlobalConfiguration));

            File.WriteAllText(writeFile, stringBuilder.ToString());

            return ErrorCode.Success;
        }

        /// <summary>
        /// Returns true when a folder looks incomplete. A null path counts as incomplete; otherwise
        /// it counts DVDInfo.xml files below the path and flags a problem when there are more of
        /// them than session files. For example, 3 DVDInfo files against 2 session files gives
        /// true, while 2 against 2, or 2 against 3, gives false.
        /// </summary>
        private bool CheckForMandatoryFiles(string path, int installSessionXmlCount)
        {
            if (path is null)
            {
                return true;
            }

            var result = false;
            Logger.LogInfo(string.Format(Resources.SearchingMandatoryFiles, path));

            string[] dvdInfoFiles = Directory.GetFiles(path, Global.DvdInfoXml, SearchOption.AllDirectories);
            if (installSessionXmlCount < dvdInfoFiles.Count())
            {
                result = true;
                Logger.LogError(string.Format(Resources.MandatoryFilesMissing, Global.InstallSessionXml, path));
            }

            Logger.LogInfo(string.Format(Resources.FinishedSearchingMandatoryFiles, path));
            return result;
        }

        /// <summary>
        /// This method collects related InstallSessionData xml files into List of DvdInfo
        /// </summary>
        /// <param name="installedDvdsList">The installed dvds list.</param>
        /// <param name="installationPaths">The installation paths.</param>
        public ErrorCode ReadInstalledDvds(IReadOnlyList<string> installationPaths,
            IList<string> installationSourceFolders, bool includeSource, out List<DvdInfo> installedDvdsList, bool readOnlyProducts = false)
        {
            installedDvdsList = new List<DvdInfo>();
            var returnErrorCode = ErrorCode.Success;

            // A null or empty path list returns Success with an empty list before any logging.
            if (installationPaths?.Any() != true)
                return returnErrorCode;

            try
            {
                foreach (var rootDir in installationPaths)
                {
                    // Roots that do not exist are skipped silently.
                    if (Directory.Exists(rootDir))
                    {
                        Logger.LogInfo(string.Format(Resources.ReadingFilesFromFolder, rootDir));
                        var installSessionFiles = Directory.GetFiles(rootDir, Global.InstallSessionXml, SearchOption.AllDirectories);

                        // A root with fewer session files than DVDInfo files ends the whole scan
                        // at once; the out list keeps the DVDs already collected from earlier
                        // roots.
                        if (CheckForMandatoryFiles(rootDir, installSessionFiles.Length))
                        {
                            returnErrorCode = ErrorCode.OperationSystemNotSupported;
                            return returnErrorCode;
                        }

                        foreach (var file in installSessionFiles)
                        {
                            Logger.LogInfo(string.Format(Resources.ProcessingFileInfo, file));
                            // Each session file is parsed by the injected collector, which
                            // receives the source folders and flags unchanged.
                            installedDvdsList.Add(InstallSessionDataCollector.CollectInstalledDvdData(file, installationSourceFolders, includeSource, readOnlyProducts));
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException e)
            {
                // Access being denied anywhere in the recursive search stops the scan; the error
                // is logged and the list holds only what was collected before that point.
                Logger.LogError(e, Resources.ErrorReadingConfiguration);
                returnErrorCode = ErrorCode.OperationSystemNotSupported;
            }

            return returnErrorCode;
        }

        /// <summary>
        /// Lighter variant of ReadInstalledDvds with no completeness check, no exception handling
        /// and no source folders, so a null path list or an access error reaches the caller.
        /// </summary>
        public List<DvdInfo> GetInstalledDvdList(IReadOnlyList<string> installationPaths)
        {
            List<DvdInfo> dvdInfos = new List<DvdInfo>();
            foreach (var rootDir in installationPaths)
            {
                if (!Directory.Exists(rootDir))
                {
                    continue;
                }
                Logger.LogInfo(string.Format(Resources.ReadingFilesFromFolder, rootDir));
                var installSessionFiles = Directory.GetFiles(rootDir, Global.InstallSessionXml, SearchOption.AllDirectories);

                foreach (var file in installSessionFiles)
                {
                    // Null source folders and false flags ask the collector for installed data
                    // only.
                    dvdInfos.Add(InstallSessionDataCollector.CollectInstalledDvdData(file, null, false, false));
                }
            }

            return dvdInfos;
        }

        public List<Patch> GetInstalledPatches()
        {
            List<Patch> installedPatches = new List<Patch>();

            try
            {
                // The installation manager API supplies the installation sets; a null result
                // yields an empty list.
                IList<InstallationSet> allInstallationSets = InstallationManagerApi.GetInstallationSets();
                if (null == allInstallationSets)
                {
                    return installedPatches;
                }

                foreach (var installationSet in allInstallationSets)
                {
                    // Sets without a root directory are skipped.
                    if (installationSet.RootDirectory is null)
                    {
                        continue;
                    }

                    Logger.LogInfo(string.Format(Resources.ReadingFilesFromFolder, installationSet.RootDirectory));
                    // Only the first InstallationSetInstance.xml found anywhere below the root is
                    // read; further matches are ignored.
                    var instanceFile = Directory
                        .GetFiles(installationSet.RootDirectory, Global.InstallationSetInstanceXml, SearchOption.AllDirectories)
                        .FirstOrDefault();

                    if (instanceFile is null)
                    {
                        continue;
                    }

                    // A new DataCollector is created for each set and parses the patches listed in
                    // that set's XML.
                    var dataCollector = new DataCollector(Logger);
                    installedPatches.AddRange(dataCollector.GetInstalledPatchesFromXml(instanceFile));
                }
            }
            catch (Exception e)
            {
                // Any exception ends the loop; the error is logged and the patches gathered so far
                // are returned instead of an exception.
                Logger.LogError(e, Resources.ErrorCollectingInstalledPatches);
            }

            return installedPatches;
        }

        /// <summary>
        /// Fills in Name and Path for each patch from the decrypted patch list at
        /// Global.ListOfAllPatches, matching on issue id and main product code.
        /// </summary>
        public void FindMissingNameOfPatches(IEnumerable<Patch> nameMissingPatches)
        {
            var globalPatchConfiguration =
                Util.DecryptGlobalPatchesCsv(Global.ListOfAllPatches, Logger);

            foreach (var patch in nameMissingPatches)
            {
                // Each line containing a semicolon is split into fields. Field 1 must equal
                // IssueId. Field 2, with carriage returns trimmed and its last character dropped,
                // must equal MainProductCode minus its last character, ignoring case. For the line
                // "Foo Bar;123;ABCD1" and a patch with IssueId 123 and code abcd7, both codes
                // shorten to ABCD, and the name becomes DS_Foo_Bar_123.exe.
                var patchName = globalPatchConfiguration
                    .Select(line => new { line, l = line.Split(';') })
                    .Where(d => d.line.Contains(';') && d.l[1] == patch.IssueId && d.l[2].Trim('\r')[..^1].
                        Equals(patch.MainProductCode[..^1], StringComparison.OrdinalIgnoreCase))
                    .Select(d => "DS_" + d.l[0].Replace(' ', '_') + '_' + patch.IssueId + ".exe");
                // The first matching line wins; with no match, Name is left null.
                patch.Name = patchName.FirstOrDefault();
                // Path is the download prefix followed by the patch file name without its .exe
                // extension.
                patch.Path = Global.PatchDownloadLink + Path.GetFileNameWithoutExtension(patch.Name);
            }
        }

        /// <summary>
        /// Validates before loading. A given path is checked as a file and then loaded, while a
        /// blank path validates the configuration already in memory, with the blank path passed
        /// along.
        /// </summary>
        public ErrorCode Initialize(string configurationPath)
        {
            if (!string.IsNullOrWhiteSpace(configurationPath))
            {
                if (!ConfigurationValidator.ValidateConfigurationFile(configurationPath))
                {
                    Logger.LogError(string.Format(Resources.ValidationFailed));
                    return ErrorCode.WrongConfigurationFileProvided;
                }

                // The returned list is discarded; callers read the result from
                // GlobalConfiguration.
                LoadConfiguration(configurationPath);
            }
            else
            {
                if (ConfigurationValidator.ValidateConfiguration(configurationPath, GlobalConfiguration) == false)
                {
                    Logger.LogError(string.Format(Resources.ValidationFailed));
                    return ErrorCode.WrongConfigurationFileProvided;
                }
            }

            return ErrorCode.Success;
        }

        /// <summary>
        /// Sums the sizes the setup provider reports for every main setup with at least one
        /// installed product set, every installed patch file and every installed install-action
        /// executable, then converts the total from bytes to whole megabytes.
        /// </summary>
        public long CalculateSpaceRequiredForSetups()
        {
            var spaceRequired =
                (from setup in GlobalConfiguration.ListOfMainSetups
                 where setup.ProductSets.Any(p => p.IsInstalled)
                 select InstallSetupProvider.CalculateSpaceRequiredForSetup(setup.RootPath))
                .Sum();

            // Each installed patch is measured at its Path combined with its Name.
            spaceRequired +=
                (from patch in GlobalConfiguration.ListOfPatches where patch.IsInstalled select Path.Combine(patch.Path, patch.Name))
                .Sum(InstallSetupProvider.CalculateSpaceRequiredForSetup);

            spaceRequired +=
                (from installAction in GlobalConfiguration.InstallActions
                 where installAction.IsInstalled
                 select installAction.Executable).Sum(InstallSetupProvider.CalculateSpaceRequiredForSetup);

            // Integer division truncates: 3,145,728 bytes become 3 MB, and 1,048,575 bytes become
            // 0.
            if (spaceRequired > 0)
                spaceRequired /= Global.BytesToMb;
            return spaceRequired;
        }

        /// <summary>
        /// With autoRestart and checkForRestart both true, the machine reboots. With
        /// checkForRestart false, only a test message is logged. Without autoRestart, the log says
        /// a restart is required.
        /// </summary>
        public void Restart(bool autoRestart, bool checkForRestart = true)
        {
            if (autoRestart)
            {
                Logger.LogInfo(Resources.RestartPC);

                if (checkForRestart)
                {
                    // Waits two seconds, then runs the Windows shutdown command with /r /t 0,
                    // which restarts the machine with no further delay.
                    Thread.Sleep(2000);
                    Process.Start("shutdown", "/r /t 0");
                }
                else
                {
                    Logger.LogInfo(Resources.RestartTestLog);
                }
            }
            else
            {
                // Line-break entries frame the message so it stands out in the log.
                Logger.LogInfo(Resources.LineBreak);
                Logger.LogInfo(Resources.ComputerRestartRequired);
                Logger.LogInfo(Resources.LineBreak);
            }
        }



    } // public class DTSController
}
