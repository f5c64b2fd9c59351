// Interfaces of the deployment tool set, written from their implementers (DTS, DTSController and the
// DTSConfiguration* classes, the data collectors and utility providers) and their callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml.Linq;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Interfaces
{
    /// <summary>
    /// Logger shared by the tool set: counts errors and warnings and writes to the log folder.
    /// </summary>
    public interface IMessageLogger
    {
        /// <summary>
        /// Only LogFolder is settable; LogFile and Timestamp are read-only to callers.
        /// </summary>
        string LogFile { get; }
        string LogFolder { get; set; }
        string Timestamp { get; }
        /// <summary>
        /// Both counters have public setters, so callers can reset or adjust them as well as read
        /// them.
        /// </summary>
        int ErrorCount { get; set; }
        int WarnCount { get; set; }
        void LogInfo(string message);
        void LogDebug(string message);
        void LogWarning(string message);
        void LogError(string message);
        /// <summary>
        /// Overload that passes the exception object along with the message.
        /// </summary>
        void LogError(Exception exception, string message);
        void Log(string message);
        void StartBuffering();
        void StopBuffering();
        /// <summary>
        /// Progress is reported as a caption plus a numeric value, with an extra text only when
        /// progress is started.
        /// </summary>
        void UpdateProgressInfo(string caption, double value);
        void StartProgressBarAndTimer(string caption, double value, string text);
        /// <summary>
        /// Log folders are looked up per DVD id and per patch GUID.
        /// </summary>
        string GetMasterSetupLogFolder(string dvdId);
        string GetPatchInstallerLogFolder(string patchGuid);
    }

    /// <summary>
    /// Front end of the tool set: one method per command.
    /// </summary>
    public interface IDts
    {
        /// <summary>
        /// Every command here returns an ErrorCode, so results of several commands can be compared
        /// on the enum's severity ranking; most also take a log file or log folder.
        /// </summary>
        ErrorCode CreateGlobalConfigurationFile(string configurationFile, IList<string> installationSource, IList<string> patchSource, string logFile, bool orderById, bool includeAll, bool newOption, bool openFile);
        ErrorCode SaveGlobalConfiguration(string configurationFile, GlobalConfiguration globalConfiguration, string logFolder);
        GlobalConfiguration ReadConfiguration(IList<string> installationSource, IList<string> patchSource, bool includeAll, bool skipInstalled, string logFolder, bool firstTimeLoad);
        GlobalConfiguration ReadAvailableSetups(IList<string> installationSource, string logFolder);
        /// <summary>
        /// Returns the status as the ErrorCode and the loaded configuration through the out
        /// parameter.
        /// </summary>
        ErrorCode LoadConfiguration(string configFile, string logFolder, out GlobalConfiguration globalConfiguration);
        /// <summary>
        /// This overload reads the configuration from a file and is the only InstallConfiguration
        /// overload with autoRestart; the next overload takes an already loaded GlobalConfiguration
        /// instead.
        /// </summary>
        ErrorCode InstallConfiguration(string configurationFile, string targetPath, string logFile, bool skipDecryption, bool verbose, bool validate, bool showProgress, string copyToPath, bool acceptOs, Clean clean, bool preview, bool autoRestart, bool installRedist);
        ErrorCode InstallConfiguration(GlobalConfiguration globalConfiguration, string targetPath, string logFile, bool skipDecryption, bool verbose, bool validate, bool showProgress, string copyToPath, bool acceptOs, Clean clean, bool preview, bool installRedist);
        ErrorCode UpdateConfiguration(string configurationPath, string downloadFolder, string logFile, bool skipDecryption, bool verbose, bool preview, string exportFile, bool force, bool autoRestart, bool showLog);
        /// <summary>
        /// The path overload takes a log file and an optional skipInstalled flag; the overload
        /// below takes a loaded configuration and a log folder, with preview in a different
        /// position.
        /// </summary>
        ErrorCode CopyInstallers(string configurationPath, string destinationFolder, string logFile, bool preview, bool skipInstalled = false);
        ErrorCode CopyInstallers(GlobalConfiguration copyConfiguration, string destinationFolder, bool preview, string logFolder);
        /// <summary>
        /// openCreatedFile defaults to true and globalConfiguration to null, so callers can omit
        /// both.
        /// </summary>
        ErrorCode CreateComparisonReport(string configurationPath, string reportFile, string logFolder, bool fixDeviations, string exportPath, bool openCreatedFile = true, GlobalConfiguration globalConfiguration = null);
        ErrorCode RepairConfiguration(string logFolder, bool skipDecryption, bool verbose, bool showProgress, bool preview, bool autoRestart);
        void DisplayProductStatus(List<DvdInfo> listOfDVDs);
        void DisplayPatchStatus(List<Patch> listOfPatches);
        ErrorCode RemoveInstallations(bool all, bool force, IEnumerable<string> listOfDvdIds, string logFile, bool showProgress, bool verbose, bool preview, bool autoRestart);
        IList<string> GetDefaultPatchSourceFolders();
        Patch GetPatchInfo(FileInfo patchFileInfo, string logFolder);
        List<Patch> CollectPatches(IList<string> patchSource, string logFolder);
        bool ValidateEulaAcceptance(GlobalConfiguration globalConfig, string logFolder);
    }

    /// <summary>
    /// Shared state and steps of the configuration commands (implemented by DTSController).
    /// </summary>
    public interface IDtsController
    {
        /// <summary>
        /// The shared configuration is read and replaced through this property by every interface
        /// that extends IDtsController.
        /// </summary>
        GlobalConfiguration GlobalConfiguration { get; set; }
        /// <summary>
        /// Logger and InstallationManagerApi have only getters, while the providers below have
        /// setters, so those can be swapped after construction.
        /// </summary>
        IMessageLogger Logger { get; }
        IInstallationManagerApiProvider InstallationManagerApi { get; }
        IInstallSetupProvider InstallSetupProvider { get; set; }
        IInstallPathProvider InstallPathProvider { get; set; }
        IWebRequestHandler WebRequestHandler { get; set; }
        ILicenseServerHandler LicenseServerHandler { get; set; }
        IDtsPatchCollector PatchDataCollector { get; set; }
        List<DvdInfo> LoadConfiguration(string configurationPath);
        ErrorCode WriteToFile(string writeFile);
        /// <summary>
        /// Returns a status plus the found DVDs through the out list; readOnlyProducts defaults to
        /// false.
        /// </summary>
        ErrorCode ReadInstalledDvds(IReadOnlyList<string> installationPaths, IList<string> installationSourceFolders, bool includeSource, out List<DvdInfo> installedDvdsList, bool readOnlyProducts = false);
        List<DvdInfo> GetInstalledDvdList(IReadOnlyList<string> installationPaths);
        List<Patch> GetInstalledPatches();
        void FindMissingNameOfPatches(IEnumerable<Patch> nameMissingPatches);
        ErrorCode Initialize(string configurationPath);
        long CalculateSpaceRequiredForSetups();
        /// <summary>
        /// checkForRestart defaults to true.
        /// </summary>
        void Restart(bool autoRestart, bool checkForRestart = true);
    }

    /// <summary>
    /// Creates the global configuration (YAML) from installation sources and patch folders.
    /// </summary>
    public interface IDtsConfigurationCreator : IDtsController
    {
        /// <summary>
        /// Installation paths come in as a read-only list, while the source folders use IList;
        /// includeAll and newOption default to false.
        /// </summary>
        ErrorCode ReadConfiguration(IReadOnlyList<string> installationPaths, IList<string> installationSourceFolders, bool includeAll = false, bool newOption = false);
        void CreatePreInstallActions(IList<string> installationSourceFolders);
        void ReadAvailableProducts(IList<string> installationSourceFolders);
        /// <summary>
        /// getDefaultPatches defaults to true, while the other flags default to false.
        /// </summary>
        ErrorCode CreateConfiguration(IList<string> installationSourceFolders, IList<string> patchSourceFolders, bool orderById = false, bool includeAll = false, bool newOption = false, bool getDefaultPatches = true);
        ErrorCode WriteConfigurationFile(string configurationPath, bool openFileAfterCreation);
        /// <summary>
        /// Takes the target path together with the source folders; openFile defaults to true,
        /// whereas WriteConfigurationFile requires its open flag.
        /// </summary>
        ErrorCode CreateConfigurationFile(string configurationPath, IList<string> installationSourceFolders, IList<string> patchSourceFolders, bool orderById = false, bool includeAll = false, bool newOption = false, bool openFile = true);
        void ExportCurrentSystemConfiguration(string configurationPath, List<Patch> listPatches);
        void MoveEulasToGlobalList();
        void SortDvds(bool orderById);
        ErrorCode ValidateInstallationSource(IList<string> installationSourceFolders, bool includeAll, bool newOption);
        List<DsProduct> ReadInstalledProducts(List<MatlabIntegration> matlabIntegrations);
        List<MatlabIntegration> ReadMatlabConfiguration();
    }

    /// <summary>
    /// Installs and repairs a global configuration.
    /// </summary>
    public interface IDtsConfigurationInstaller : IDtsController
    {
        /// <summary>
        /// Settable state of the installer next to the UserFeedbackProvider used for confirmations.
        /// </summary>
        string DownloadFolder { get; set; }
        IUserFeedbackProvider UserFeedbackProvider { get; set; }
        /// <summary>
        /// Only the path is required; every other argument has a default, such as Clean.None, and
        /// unlike IDts there is no autoRestart argument.
        /// </summary>
        ErrorCode InstallConfiguration(string configurationPath, string targetPath = null, bool skipDecryption = false, bool verbose = false, bool validate = false, bool showProgress = false, string copyToPath = null, bool acceptOs = false, Clean clean = Clean.None, bool preview = false, bool installRedist = false);
        ErrorCode RepairConfiguration(bool verbose, bool showProgress, bool preview);
        ErrorCode RestoreMissingMatlabIntegrations(List<MatlabIntegration> matlabIntegrationsBeforeRepair);
        /// <summary>
        /// Returns a bool, while the caller's List of ErrorCode is a mutable list that can collect
        /// the codes of the individual actions.
        /// </summary>
        bool ExecutePreOrPostInstallActions(List<InstallAction> listInstallActions, List<ErrorCode> errorCodes);
        void ActivateInstallations();
        void CompareConfiguration();
        /// <summary>
        /// skipDecryption defaults to false, so only configureServers has to be given.
        /// </summary>
        ErrorCode DecryptInstallations(bool configureServers, bool skipDecryption = false);
        ErrorCode InstallProducts(List<DvdInfo> listOfDvDs);
        bool GenerateIniFiles(IList<DvdInfo> dvdInfo);
        ErrorCode AddMatlabIntegration(List<MatlabIntegration> matlabIntegrations);
        ErrorCode ConfigureMatlabIntegrations();
        void UpdateEulasFromGlobalList();
        /// <summary>
        /// Both merging and patch deselection take the Clean mode that was chosen for the
        /// installation.
        /// </summary>
        void MergeExistingConfigurationToCurrent(Clean clean);
        void DeselectExistingPatches(Clean clean);
        void ShowSummaryActions(GlobalConfiguration configuration, CommandType commandType, string copyToPath, Clean clean);
        void ShowSummaryUpdateActions(List<Patch> listOfPatches);
        /// <summary>
        /// Downloading a list of patches and a single patch into a given folder both return an
        /// ErrorCode.
        /// </summary>
        ErrorCode DownloadPatches(List<Patch> listPatches);
        ErrorCode DownloadPatch(Patch patch, string downloadToFolder);
        ErrorCode InstallPatches();
        void DeleteInstalledPatchSetups(List<Patch> patches, string downloadFolder);
    }

    /// <summary>
    /// Removes installed releases and patches.
    /// </summary>
    public interface IDtsConfigurationRemover : IDtsController
    {
        void ShowSummaryRemoveActions(IEnumerable<string> listDvdIds, bool all);
        ErrorCode RemoveInstallations(bool all, bool force, IEnumerable<string> listOfDvdIds = null, bool verbose = false, bool showProgress = false, bool preview = false);
        ErrorCode RemovePatches(List<Patch> listOfPatchesToExclude);
    }

    /// <summary>
    /// Updates the installed releases with the patches that are available for them.
    /// </summary>
    public interface IDtsConfigurationUpdater : IDtsConfigurationInstaller
    {
        /// <summary>
        /// IDtsConfigurationUpdater extends IDtsConfigurationInstaller rather than IDtsController
        /// directly, so it carries all install members as well; this method returns the
        /// configuration XML through the out string.
        /// </summary>
        ErrorCode GetInstallationsConfigForUpdating(string configurationPath, out string installationsConfigXml);
        ErrorCode LoadInstallationsConfiguration(string installationsConfigPath, string configXml);
        void ExportInstallationsConfigXml(string exportFile, string installationsConfigXml);
        /// <summary>
        /// Only installationsConfigPath is required; exportFile defaults to null and the flags to
        /// false.
        /// </summary>
        ErrorCode UpdateConfiguration(string installationsConfigPath, bool verbose = false, bool preview = false, string exportFile = null, bool skipDecryption = false, bool force = false);
    }

    /// <summary>
    /// Copies the installers of a configuration to a folder.
    /// </summary>
    public interface IDtsConfigurationCloner : IDtsController
    {
        void SkipInstalledSoftwareFromCopy();
        /// <summary>
        /// Unlike IDts.CopyInstallers, every argument is required, including isCopyCommand and
        /// skipInstalled.
        /// </summary>
        ErrorCode CopyInstallers(string configurationPath, string targetDirectory, bool preview, bool isCopyCommand, bool skipInstalled);
        void ShowSummaryCopyActions(GlobalConfiguration configuration, string targetDir, bool isCopyCommand);
        ErrorCode ExecutePostCopyActions(List<InstallAction> postCopyInstallActions);
    }

    /// <summary>
    /// Compares the system with a configuration and writes the validation report.
    /// </summary>
    public interface IDtsConfigurationComparator : IDtsController
    {
        /// <summary>
        /// Same shape as ExecutePreOrPostInstallActions: a bool result plus a caller-supplied error
        /// list.
        /// </summary>
        bool ExecutePostValidateActions(List<InstallAction> listInstallActions, List<ErrorCode> errorCodes);
        void ExportConfigurationXml(string timestamp, string exportPath, bool isAfterFix = false);
        ErrorCode CreateComparisonReport(string configurationPath, string reportFile, bool fixDeviations, string exportPath, bool openCreatedFile = true);
        /// <summary>
        /// Returns the list of results and reports separately through isDifferent whether the two
        /// configurations differ.
        /// </summary>
        List<ValidationResult> GetValidationResults(GlobalConfiguration expectedConfiguration, GlobalConfiguration currentConfiguration, out bool isDifferent);
    }

    /// <summary>
    /// Checks a global configuration file.
    /// </summary>
    public interface IGlobalConfigurationValidator
    {
        /// <summary>
        /// The validator answers with bools, except CheckAvailabilityOfPatches, which returns an
        /// ErrorCode.
        /// </summary>
        bool ValidateConfigurationFile(string globalConfigurationFile);
        bool ValidateConfiguration(string globalConfigurationFile, GlobalConfiguration globalConfiguration);
        bool ValidateEulaAcceptance(List<DvdInfo> listOfMainSetups);
        ErrorCode CheckAvailabilityOfPatches(List<Patch> listOfPatches);
    }

    /// <summary>
    /// Collects patch installers and installed patches.
    /// </summary>
    public interface IDtsPatchCollector : IPatchDescriptionDataCollector
    {
        /// <summary>
        /// Extends IPatchDescriptionDataCollector, so CollectPatchInfo is part of this interface
        /// too.
        /// </summary>
        Patch GetPatchInfo(FileInfo patchInfo, string[] globalListOfPatches);
        List<Patch> CollectPatches(IList<string> patchSourceFolders, bool newOption);
        List<Patch> GetInstalledPatches();
        /// <summary>
        /// Returns nothing, so results can only come back through the passed collectedPatches list
        /// or other state of the collector.
        /// </summary>
        void CollectInstalledPatches(bool newOption, List<Patch> collectedPatches);
        (List<ErrorCode> errorList, List<Patch> collectedPatches) GetPatches(IList<string> patchSourceFolders, bool newOption = false, bool includeAll = false, bool getDefaultPatches = true);
        void FillInstalledPatches(List<Patch> collectedPatches);
        /// <summary>
        /// Returns a bool for whether the main product code of the passed patch could be updated.
        /// </summary>
        bool UpdateMainProductCodeOfUnidentifiedPatch(Patch patchWithoutMainProductCode);
        void FindMissingNameOfPatches(IEnumerable<Patch> nameMissingPatches);
    }

    /// <summary>
    /// Reads setup descriptions (XML) of installation sources and installed releases.
    /// </summary>
    public interface IDataCollector
    {
        /// <summary>
        /// Logger, XElementDs and XmlPath are settable state of the collector.
        /// </summary>
        IMessageLogger Logger { get; set; }
        XElement XElementDs { get; set; }
        string XmlPath { get; set; }
        XElement LoadXml(string xmlToLoad);
        DvdInfo DeserializeDvdInfoXml(string dvdInfoXml);
        DvdInfo FillEulaInfo(string dvdInfoXml, DvdInfo dvdInfo);
        string GetDvdVersion(string dvdInfoXml);
        string GetDvdIdFromDvdInfoXml(string dvdInfoXml);
        string GetDvdId(string dvdInfoXml);
        DvdInfo CollectDvdInfo(string installSessionDataXml);
        /// <summary>
        /// GetDvd and GetProductSetElements take no input, so they can only work from the
        /// collector's own state such as XElementDs.
        /// </summary>
        DvdInfo GetDvd();
        IEnumerable<XElement> GetProductSetElements();
        XElement LoadExecutableListXml(string xmlToLoad);
        ProductSets GetProductSet(XElement xElementProductSet);
        Patch GetPatchDescription(string patchDescXml);
        List<Patch> GetInstalledPatchesFromXml(string installationSetInstanceXml);
        /// <summary>
        /// Both disk costs come back through out parameters: one for the DVD and one for the
        /// target; IInstallationSourceDataCollector declares the same signature.
        /// </summary>
        void GetDiskCost(DvdInfo dvdInfo, out long diskCostDvd, out long diskCostTarget);
        List<Eula> CollectEulaList(DirectoryInfo dvdFolder, string dvdId, List<Tuple<string, string>> listOfRequiredEulas);
    }

    public interface IInstallationSourceDataCollector
    {
        /// <summary>
        /// Takes the source folders as IEnumerable, so callers can pass any sequence.
        /// </summary>
        List<DvdInfo> GetAllDvdsInInstallationSource(IEnumerable<string> installationSourceFolders);
        void CollectEulaInfoFromSourceDvd(DvdInfo dvdInfo, IEnumerable<string> installationSourceFolders);
        IEnumerable<string> GetGuiProgramsToTerminate(IEnumerable<string> installationSourceFolders);
        void GetDiskCost(DvdInfo dvdInfo, out long diskCostDvd, out long diskCostTarget);
    }

    public interface IInstallSessionDataCollector
    {
        /// <summary>
        /// includeSource defaults to true and readOnlyProducts to false.
        /// </summary>
        DvdInfo CollectInstalledDvdData(string installSessionDataXml, IEnumerable<string> installationSourceFolders, bool includeSource = true, bool readOnlyProducts = false);
    }

    public interface IPatchDescriptionDataCollector
    {
        Patch CollectPatchInfo(string patchDescXml);
    }

    /// <summary>
    /// Access to the installation manager through its connection tool.
    /// </summary>
    public interface IInstallationManagerApiProvider
    {
        /// <summary>
        /// DecryptInstallations returns an ErrorCode, while ConfigureMatlabIntegration returns a
        /// bool and its ErrorCode through an out parameter.
        /// </summary>
        ErrorCode DecryptInstallations();
        IList<InstallationSet> GetInstallationSets();
        void ActivateInstallation(string productCode);
        /// <summary>
        /// Takes a single list that covers both activation and deactivation.
        /// </summary>
        void ActivateAndDeactivateInstallations(IList<string> activationList);
        bool GetAvailableExtensions(string installationsConfigXml);
        List<MatlabIntegration> GetMatlabIntegrations();
        void RemoveMatlabIntegrations(ICollection<MatlabIntegration> matlabIntegrations);
        bool ConfigureMatlabIntegration(MatlabIntegration matlabIntegration, out ErrorCode errorCode);
        void ExportConfiguration(string exportFile);
    }

    public interface IInstallPathProvider
    {
        /// <summary>
        /// The only property here; it is read-only.
        /// </summary>
        string TempPatchDescriptionPath { get; }
        IReadOnlyList<string> GetInstallationPaths();
        string GetInstallationManagerMsiPath();
        string GetInstallationManagerPath();
        List<string> GetDefaultPatchSourceFolders();
    }

    /// <summary>
    /// Starts setups, patch installers and install actions.
    /// </summary>
    public interface IInstallSetupProvider
    {
        /// <summary>
        /// The four flags are settable state of the provider rather than per-call arguments, so a
        /// value once set applies to later invocations.
        /// </summary>
        IMessageLogger Logger { get; }
        bool Verbose { get; set; }
        bool ShowProgress { get; set; }
        bool AcceptOs { get; set; }
        bool InstallRedist { get; set; }
        /// <summary>
        /// The invoke methods return an int, not an ErrorCode.
        /// </summary>
        int InvokeDvdSetup(DvdInfo dvd, string captionToDisplay, double progressValue);
        /// <summary>
        /// progressText defaults to null.
        /// </summary>
        int InvokePatchSetup(string path, string captionToDisplay, double progressValue, string progressText = null);
        int InvokeInstallAction(string path, string arguments);
        /// <summary>
        /// Space is given as a long.
        /// </summary>
        long CalculateSpaceRequiredForSetup(string path);
        int InvokeMasterSetup(DvdInfo dvd, string captionToDisplay, double progress);
        int InvokeWindowsInstaller(string guid);
        int InvokeMergedPatchInstaller(string path);
    }

    public interface IDisplayHandler
    {
        IMessageLogger Logger { get; set; }
        void DisplayPatches(List<Patch> listOfPatches);
        void DisplayListOfDvds(List<DvdInfo> listOfSetups);
        void DisplaySetupInfo(List<DvdInfo> listOfDvDs);
        void DisplayPatchInfoMessage(Patch patch);
        void DisplaySummarySetups(List<DvdInfo> listOfSetups);
        void DisplaySummaryPatches(IEnumerable<Patch> listPatches);
        void DisplaySummaryPreInstallActions(IEnumerable<InstallAction> preInstallActions);
        void DisplaySummaryPostInstallActions(IEnumerable<InstallAction> postInstallActions);
        void DisplaySummaryLicenseServers(IList<string> licenseServers);
        void DisplaySummaryMatlab(IEnumerable<MatlabIntegration> matlabIntegrations);
        void DisplayWarningsForDuplicateEntries(GlobalConfiguration globalConfiguration);
    }

    public interface ICopyServiceProvider
    {
        /// <summary>
        /// The only member here that returns a Task; fileToCopy defaults to null.
        /// </summary>
        Task CopyFilesToDirectory(string sourceDirectory, string destinationDirectory, string fileToCopy = null);
        void CopyConfigurationFile(string configFile);
        /// <summary>
        /// Unlike InvokeRoboCopy, RoboCopyFiles takes only source and target, with no argument
        /// string.
        /// </summary>
        ErrorCode InvokeRoboCopy(string arguments, string source, string target);
        ErrorCode RoboCopyFiles(string source, string target);
        void CopyInstallationManagerLogs();
        void CopyPatchInstallerLogs(IEnumerable<Patch> listOfPatches);
    }

    public interface IVersionProvider
    {
        /// <summary>
        /// Takes the assembly as a string and returns a System.Version.
        /// </summary>
        Version GetVersion(string assembly);
    }

    public interface IServicePackExtractor
    {
        /// <summary>
        /// Reads from an archive path: one method returns the patches, the other only a bool.
        /// </summary>
        List<Patch> GetServicePackInfo(string archivePath);
        bool GetPatchInstallerInfo(string archivePath);
    }

    public interface ILicenseServerHandler
    {
        IMessageLogger Logger { get; set; }
        /// <summary>
        /// Reads the server list; ConfigureLicenseServers takes a list of the same type.
        /// </summary>
        IList<string> GetLicenseServers();
        void ConfigureLicenseServers(IList<string> listOfServers);
    }

    /// <summary>
    /// Downloads a file (patch installers) from a URL or a path.
    /// </summary>
    public interface IWebRequestHandler
    {
        /// <summary>
        /// Returns an ErrorCode and reports the response's content type through the out parameter.
        /// </summary>
        ErrorCode DownloadFile(string url, string destinationFile, out string contentType);
    }

    /// <summary>
    /// Asks the user to confirm an action.
    /// </summary>
    public interface IUserFeedbackProvider
    {
        /// <summary>
        /// The answer is a bool for the given question.
        /// </summary>
        bool RequestUserDecision(string question);
    }

    /// <summary>
    /// Writes the setup ini files of a DVD.
    /// </summary>
    public interface IConfigurationWriter
    {
        /// <summary>
        /// WriteDvdInfo takes the product sets together with the EULAs; WriteToIniFile takes a
        /// directory and a DvdInfo.
        /// </summary>
        void WriteDvdInfo(List<ProductSets> productSets, List<Eula> eulas);
        void WriteEulaInfo(Eula eula);
        void WriteComment(Eula eula);
        void WriteProductSetInfo(ProductSets product);
        void WriteToIniFile(string directory, DvdInfo dvdInfo);
    }
}
