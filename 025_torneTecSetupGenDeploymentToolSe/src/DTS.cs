using System;
using System.Collections.Generic;
using System.IO;

using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    /// Front end that routes each command to an injected collaborator and writes the log summaries.
    /// All commands share one logger, so the log folder and the error and warning counters carry
    /// over between calls unless a method resets them.
    /// </summary>
    public class DTS : IDts
    {
        private IDtsConfigurationCreator _configCreator;
        private IDtsConfigurationInstaller _configInstaller;
        private IDtsConfigurationRemover _configRemover;
        private IDtsConfigurationUpdater _configUpdater;
        private IDtsConfigurationCloner _configCloner;
        private IDtsConfigurationComparator _configComparator;
        private IGlobalConfigurationValidator _configValidator;
        private IDtsPatchCollector _patchCollector;
        private IMessageLogger _logger;

        public DTS(IDtsConfigurationCreator configCreator, IDtsConfigurationInstaller configInstaller, IDtsConfigurationRemover configRemover,
                    IDtsConfigurationUpdater configUpdater, IDtsConfigurationCloner configCloner, IDtsConfigurationComparator configComparator,
                    IGlobalConfigurationValidator configValidator, IDtsPatchCollector patchCollector, IMessageLogger logger)
        {
            _configCreator = configCreator;
            _configInstaller = configInstaller;
            _configRemover = configRemover;
            _configUpdater = configUpdater;
            _configCloner = configCloner;
            _configComparator = configComparator;
            _configValidator = configValidator;
            _patchCollector = patchCollector;
            _logger = logger;
        }

        /// <summary>
        /// this method creates the global configuration file (YML) for installation.
        /// It mainly collects the selected DVDs and patches from the source given by the user
        /// and writes to YML file.
        /// </summary>
        /// <param name="configurationFile">The user given global configuration file.</param>
        /// <param name="installationSource">The DVD or installer source given by the user.</param>
        /// <param name="patchSource">The patch source folder list.</param>
        /// <param name="logFile">The log file folder.</param>
        /// <param name="orderById">The boolean flag to order the list alphabetically.</param>
        /// <param name="includeAll">The boolean flag to include all the DVDs and patches from the given source.</param>
        /// <param name="newOption"> The boolean flag to include the new paramter install-unlocked-modelling-addons</param>
        /// <param name="openFile">bool flag to open the created file</param>
        public ErrorCode CreateGlobalConfigurationFile(string configurationFile, IList<string> installationSource, IList<string> patchSource, string logFile, bool orderById, bool includeAll, bool newOption, bool openFile)
        {
            // Default paths are applied first, so the ".yaml" check below also covers a path that
            // SetDefaultPaths fills in or replaces.
            Global.SetDefaultPaths(ref configurationFile);

            // The comparison ignores case, so "setup.YAML" is kept as is. Any other extension is
            // kept and ".yaml" is added after it, so "setup.yml" becomes "setup.yml.yaml".
            if (!string.Equals(Path.GetExtension(configurationFile), ".yaml", StringComparison.OrdinalIgnoreCase))
            {
                configurationFile += ".yaml";
            }

            // The log folder and counters are not changed here, so the closing summary also counts
            // errors and warnings left from earlier calls on this logger.
            _logger.LogInfo(string.Format(Resources.CreatingGlobalConfig, configurationFile));

            // The extension-corrected path goes to the creator, so the file it writes matches the
            // path shown in the summary.
            ErrorCode errorCode = _configCreator.CreateConfigurationFile(configurationFile, installationSource, patchSource, orderById, includeAll, newOption, openFile);

            _logger.LogInfo(Resources.EmptyLine);
            if (errorCode == ErrorCode.Success)
            {
                _logger.LogInfo(Resources.ImportantMessagesBegin);
                _logger.LogInfo(Resources.EmptyLine);
                _logger.LogInfo(Resources.CreatedGlobalConfig);
                _logger.LogInfo(string.Format(Resources.GlobalConfig, configurationFile));
                _logger.LogInfo(Resources.SelectionInfo);
                _logger.LogInfo(Resources.EulaAcceptanceInfo);
                _logger.LogInfo(string.Format(Resources.OpenGeneratedFile, configurationFile));
                // The extra note is logged only when the new option was requested and creation
                // succeeded.
                if (newOption)
                {
                    _logger.LogInfo(Resources.NewParameterInfo);
                }
                _logger.LogInfo(Resources.EmptyLine);       
                _logger.LogInfo(Resources.ImportantMessagesEnd);
            }
            else
            {
                _logger.LogInfo(Resources.ImportantMessagesBegin);
                _logger.LogInfo(Resources.EmptyLine);
                _logger.LogInfo(Resources.CreateCommandFailed);
                _logger.LogInfo(Resources.EmptyLine);
                _logger.LogInfo(Resources.ImportantMessagesEnd);
            }
            _logger.LogInfo(Resources.EmptyLine);
            _logger.LogInfo(string.Format(Resources.SeeLogFileInfo, _logger.LogFile));
            // The counters are read after the operation, so they include whatever the creator
            // logged. The error code is shown as its integer value.
            _logger.LogInfo(string.Format(Resources.ErrorsAndWarnings, _logger.ErrorCount, _logger.WarnCount, (int)errorCode));
            return errorCode;
        }

        /// <summary>
        /// this method saves the global setup configuration which modified by user in the Setup Conductor
        /// </summary>
        /// <param name="configurationFile">The user given global configuration file.</param>
        /// <param name="globalConfiguration">Globalconfiguration object.</param>
        /// <param name="logFolder">The log file folder.</param>
        public ErrorCode SaveGlobalConfiguration(string configurationFile, GlobalConfiguration globalConfiguration, string logFolder)
        {
            // A null log folder leaves the current folder unchanged. An empty or whitespace one
            // switches to the default folder. Any other value that differs from the current folder
            // replaces it.
            if (logFolder != null && _logger.LogFolder != logFolder)
            {
                _logger.LogFolder = string.IsNullOrWhiteSpace(logFolder) ? Global.DefaultLogFolder : logFolder;                
            }
            // The counters are reset so that only messages from this save are counted.
            _logger.ErrorCount = 0;
            _logger.WarnCount = 0;

            // The same extension rule as in file creation applies, but no default paths are
            // applied here.
            if (!string.Equals(Path.GetExtension(configurationFile), ".yaml", StringComparison.OrdinalIgnoreCase))
            {
                configurationFile += ".yaml";
            }

            _logger.LogInfo(string.Format(Resources.CreatingGlobalConfig, configurationFile));

            // The creator writes whatever configuration it holds, so the given object must be
            // assigned before the write.
            _configCreator.GlobalConfiguration = globalConfiguration;
            return _configCreator.WriteConfigurationFile(configurationFile, false);
        }

        /// <summary>
        /// This method reads the global setup configuration based on the parameters
        /// </summary>
        /// <param name="installationSource">The DVD or installer source given by the user.</param>
        /// <param name="patchSource">The patch source folder list.</param>
        /// <param name="includeAll">The boolean flag to include all the DVDs and patches from the given source.</param>
        /// <param name="skipInstalled">The boolean flag to include all products installed already.</param>
        /// <param name="logFolder">The log file folder.</param>
        /// <param name="firstTimeLoad">bool flag used from gui to indicate load first time</param>
        public GlobalConfiguration ReadConfiguration(IList<string> installationSource, IList<string> patchSource, 
            bool includeAll, bool skipInstalled, string logFolder, bool firstTimeLoad)
        {
            if (logFolder != null && _logger.LogFolder != logFolder)
            {
                _logger.LogFolder = string.IsNullOrWhiteSpace(logFolder) ? Global.DefaultLogFolder : logFolder;
            }
            _logger.ErrorCount = 0;
            _logger.WarnCount = 0;

            // A fresh configuration stops results from an earlier read from merging into this one.
            _configCreator.GlobalConfiguration = new GlobalConfiguration();
            // The ordering flag is always false here, so the list keeps the order the creator
            // collects in.
            _configCreator.CreateConfiguration(installationSource, patchSource, false, includeAll, skipInstalled, firstTimeLoad);
            return _configCreator.GlobalConfiguration;
        }

        /// <summary>
        /// This method reads the available DVD/patch installation setups for GUI from the given list of paths
        /// </summary>
        /// <param name="installationSource">The DVD or installer source given by the user.</param>
        /// <param name="logFolder">The log file folder.</param>
        public GlobalConfiguration ReadAvailableSetups(IList<string> installationSource, string logFolder)
        {
            if (logFolder != null && _logger.LogFolder != logFolder)
            {
                _logger.LogFolder = string.IsNullOrWhiteSpace(logFolder) ? Global.DefaultLogFolder : logFolder;
            }
            _logger.ErrorCount = 0;
            _logger.WarnCount = 0;

            _configCreator.GlobalConfiguration = new GlobalConfiguration();
            // Products must be read before their EULAs can be moved into the global list.
            _configCreator.ReadAvailableProducts(installationSource);
            _configCreator.MoveEulasToGlobalList();
            return _configCreator.GlobalConfiguration;
        }

        /// <summary>
        /// This method loads the global setup configuration file which contains
        /// all the necessary information for installation.
        /// </summary>
        /// <param name="configFile">The user given global setup configuration file.</param>
        /// <param name="globalConfiguration">The global configuration object.</param>
        /// <param name="logFolder">The location where log file will be created.</param>
        public ErrorCode LoadConfiguration(string configFile, string logFolder, out GlobalConfiguration globalConfiguration)
        {
            if (logFolder != null && _logger.LogFolder != logFolder)
            {
                _logger.LogFolder = string.IsNullOrWhiteSpace(logFolder) ? Global.DefaultLogFolder : logFolder;
            }
            _logger.ErrorCount = 0;
            _logger.WarnCount = 0;

            // The installer keeps the loaded configuration, so later commands on this instance see
            // it.
            ErrorCode errorCode = _configInstaller.Initialize(configFile);
            // The out value is always assigned, even when the error code is not Success. Callers
            // should check the code before using it.
            globalConfiguration = _configInstaller.GlobalConfiguration;
            return errorCode;
        }

        /// <summary>
        /// This method installs the global setup configuration file which contains
        /// all the necessary information for installation.
        /// </summary>
        /// <param name="configurationFile">The user given global setup configuration file.</param>
        /// <param name="targetPath">The user given target directory.</param>
        /// <param name="logFile">The location where log file will be created.</param>
        /// <param name="copyToPath">Copy installers to this path.</param>
        /// <param name="clean">Clean action to be executed if there are existing installations.</param>
        /// <param name="preview">Perform a dry run without changing anything on the current system</param>
        /// <param name="autoRestart">KB_O_GUI - A bool flag is used to auto restart PC after the install action</param>
        /// <param name="installRedist">Install redistributables</param>
        public ErrorCode InstallConfiguration(string configurationFile, string targetPath, string logFile, 
            bool skipDecryption, bool verbose, bool validate, bool showProgress, string copyToPath, bool acceptOs, Clean clean, bool preview, bool autoRestart,
            bool installRedist)
        {
            // There is no null guard here. A null or whitespace log path falls back to the default
            // folder whenever it differs from the current one.
            if (_logger.LogFolder != logFile)
            {
                _logger.LogFolder = string.IsNullOrWhiteSpace(logFile) ? Global.DefaultLogFolder : logFile;                
            }
            // Default paths are applied after the log folder is set, so any messages from this
            // step go to the chosen folder.
            Global.SetDefaultPaths(ref configurationFile);

            ErrorCode errorCode = _configInstaller.InstallConfiguration(configurationFile, targetPath, skipDecryption, verbose, 
                validate, showProgress, copyToPath, acceptOs, clean, preview, installRedist);

            // A dry run returns before any summary is logged or any restart is attempted.
            if (preview)
            {
                return errorCode;
            }

            // Help, cancellation and a banned install path leave no install results to report, so
            // the status lists are skipped for these codes.
            if (errorCode != ErrorCode.CommandHelp && errorCode != ErrorCode.OperationCanceled && errorCode != ErrorCode.BannedProductInstallationPath)
            {
                DisplayProductStatus(_configInstaller.GlobalConfiguration.ListOfMainSetups);
                DisplayPatchStatus(_configInstaller.GlobalConfiguration.ListOfPatches);
                // With decryption skipped, a note about the decryption step is added after the
                // status lists.
                if (skipDecryption)
                {
                    _logger.LogInfo(Resources.EmptyLine);
                    _logger.LogInfo(Resources.DecryptionStepInfo);
                }
            }

            _logger.LogInfo(Resources.EmptyLine);
            // Only Success counts as a successful install. Every other code, including the three
            // above, gets the failure banner.
            if (errorCode == ErrorCode.Success)
            {
                _logger.LogInfo(Resources.ImportantMessagesBegin);
                _logger.LogInfo(Resources.InstallSuccessMessage);
                _logger.LogInfo(Resources.ImportantMessagesEnd);
            }
            else
            {
                _logger.LogInfo(Resources.ImportantMessagesBegin);
                _logger.LogInfo(Resources.InstallCommandFailed);
                _logger.LogInfo(Resources.ImportantMessagesEnd);
            }

            _logger.LogInfo(Resources.EmptyLine);
            _logger.LogInfo(string.Format(Resources.SeeLogFileInfo, _logger.LogFile));
            _logger.LogInfo(string.Format(Resources.ErrorsAndWarnings, _logger.ErrorCount, _logger.WarnCount, (int)errorCode));

            // A restart is requested only for the codes that produced install results. Restart is
            // given the user's flag and decides whether to actually reboot.
            if (errorCode != ErrorCode.CommandHelp && errorCode != ErrorCode.OperationCanceled && errorCode != ErrorCode.BannedProductInstallationPath)
            {
                // Restart device if requested by the user
                _configInstaller.Restart(autoRestart, true);
            }
            return errorCode;
        }
        /// <summary>
        /// This method installs the configuration for the global setup configuration received from GUI.
        /// </summary>
        /// <param name="globalConfiguration">Global configuration object received from GUI</param>
        /// <param name="targetPath">The user given target directory.</param>
        /// <param name="logFile">The location where log file will be created.</param>
        /// <param name="copyToPath">Copy installers to this path.</param>
        /// <param name="clean"> Clean action to be executed if there are existing installations</param>
        /// <param name="preview"> Perform a dry run without changing anythng on the current system</param>
        /// <param name="installRedist">Install redistributables</param>
        public ErrorCode InstallConfiguration(GlobalConfiguration globalConfiguration, string targetPath, string logFile,
            bool skipDecryption, bool verbose, bool validate, bool showProgress, string copyToPath, bool acceptOs, Clean clean, 
            bool preview, bool installRedist)
        {
            if (_logger.LogFolder != logFile)
            {
                _logger.LogFolder = string.IsNullOrWhiteSpace(logFile) ? Global.DefaultLogFolder : logFile;
            }
            // Unlike the file-based overload, this one resets the counters so that only this run
            // is counted.
            _logger.ErrorCount = 0;
            _logger.WarnCount = 0;

            // The configuration comes from the caller, so an empty file path is passed and the
            // installer uses the assigned object.
            _configInstaller.GlobalConfiguration = globalConfiguration;
            ErrorCode errorCode = _configInstaller.InstallConfiguration(string.Empty, targetPath, skipDecryption, verbose, 
                validate, showProgress, copyToPath, acceptOs, clean, preview, installRedist);

            // A dry run returns before any summary is logged.
            if (preview)
            {
                return errorCode;
            }

            // The same three codes skip the status lists as in the file-based overload.
            if (errorCode != ErrorCode.CommandHelp && errorCode != ErrorCode.OperationCanceled && errorCode != ErrorCode.BannedProductInstallationPath)
            {
                DisplayProductStatus(_configInstaller.GlobalConfiguration.ListOfMainSetups);
                DisplayPatchStatus(_configInstaller.GlobalConfiguration.ListOfPatches);
                if (skipDecryption)
                {
                    _logger.LogInfo(Resources.EmptyLine);
                    _logger.LogInfo(Resources.DecryptionStepInfo);
                }
            }

            _logger.LogInfo(Resources.EmptyLine);
            if (errorCode == ErrorCode.Success)
            {
                _logger.LogInfo(Resources.ImportantMessagesBegin);
                _logger.LogInfo(Resources.InstallSuccessMessage);
                _logger.LogInfo(Resources.ImportantMessagesEnd);
            }
            else
            {
                _logger.LogInfo(Resources.ImportantMessagesBegin);
                _logger.LogInfo(Resources.InstallCommandFailed);
                _logger.LogInfo(Resources.ImportantMessagesEnd);
            }

            _logger.LogInfo(Resources.EmptyLine);
            _logger.LogInfo(string.Format(Resources.SeeLogFileInfo, _logger.LogFile));
            _logger.LogInfo(string.Format(Resources.ErrorsAndWarnings, _logger.ErrorCount, _logger.WarnCount, (int)errorCode));

            // This overload never calls Restart, whatever the outcome.
            return errorCode;
        }

        /// <summary>
        /// This method updates the installed configuration for new patch or language pack folder
        /// </summary>
        /// <param name="configurationPath">Product directory of the existing product</param>
        /// <param name="downloadFolder">Source where the patches and language packs are available for update</param>
        /// <param name="exportFile">Export file for update details into file</param>
        /// <param name="force">The boolean flag is to update from a folder with a lower patch/language pack number.If
        /// false, then only a folder with higher patch/language pack number can be used.</param>
        /// <param name="autoRestart">KB_O_GUI - A bool flag is used to auto restart PC after the install action</param>
        public ErrorCode UpdateConfiguration(string configurationPath, string downloadFolder, string logFile,
            bool skipDecryption, bool verbose, bool preview, string exportFile, bool force, bool autoRestart, bool showLog)
        {
            // The download folder is set on the updater before the update reads it. The log folder
            // and counters are left as they are.
            _configUpdater.DownloadFolder = downloadFolder;
            ErrorCode errorCode = _configUpdater.UpdateConfiguration(configurationPath, verbose, preview, exportFile, skipDecryption, force);
            if (skipDecryption)
            {
                _logger.LogInfo(Resources.EmptyLine);
                _logger.LogInfo(Resources.DecryptionStepInfo);
            }
            _logger.LogInfo(Resources.EmptyLine);
            _logger.LogInfo(string.Format(Resources.SeeLogFileInfo, _logger.LogFile));
            _logger.LogInfo(string.Format(Resources.ErrorsAndWarnings, _logger.ErrorCount, _logger.WarnCount, (int)errorCode));

            // The log is opened only if the file already exists, so a run that wrote nothing does
            // not try to open a missing file.
            if (showLog)
            {
                if (File.Exists(_logger.LogFile))
                {
                    Util.OpenFile(_logger.LogFile, Global.Notepad, _logger);
                }
            }

            // The update requests a restart only on Success, unlike install and repair, which also
            // restart after most failure codes.
            if (errorCode == ErrorCode.Success)
            {
                _configUpdater.Restart(autoRestart, true);
            }
            return errorCode;
        }

        /// <summary>
        /// This method copies installers from a source location received as input to the destination folder.
        /// </summary>
        /// <param name="preview"> Perform a dry run without changing anythng on the current system</param>
        public ErrorCode CopyInstallers(string configurationPath, string destinationFolder, string logFile, bool preview, bool skipInstalled)
        {
            // Both paths are passed by reference, so either one may be replaced by a default
            // before copying.
            Global.SetDefaultConfigurationPath(ref configurationPath, ref destinationFolder);
            // The fourth argument is always true for copies started from a configuration path.
            ErrorCode errorCode = _configCloner.CopyInstallers(configurationPath, destinationFolder, preview, true, skipInstalled);

            _logger.LogInfo(Resources.EmptyLine);
            _logger.LogInfo(string.Format(Resources.SeeLogFileInfo, _logger.LogFile));
            _logger.LogInfo(string.Format(Resources.ErrorsAndWarnings, _logger.ErrorCount, _logger.WarnCount, (int)errorCode));
            return errorCode;
        }
        /// <summary>
        /// This method creates comparison report with installed products. Installed products are collected and verified against
        /// global configuration whether the installed product versions are same as defined in the global configuration.
        /// </summary>
        /// <param name="configurationPath">Product directory of the existing product.</param>
        /// <param name="logFolder">The location where log file will be created.</param>
        /// <param name="reportFile">Comparison report file to be saved.</param>
        /// <param name="exportPath">Export installation list as an Installation file.</param>
        /// <param name="fixDeviations">Fix the deviations found in the product versions.</param>
        /// <param name="openCreatedFile">bool flag to open the created file</param>
        public ErrorCode CreateComparisonReport(string configurationPath, string reportFile, string logFolder, 
            bool fixDeviations, string exportPath, bool openCreatedFile = true, GlobalConfiguration globalConfiguration = null)
        {
            // An empty or whitespace log folder fails the outer test and keeps the current folder,
            // so the default-folder branch inside is never reached from here. The same holds in
            // the methods below that use this test.
            if (!string.IsNullOrWhiteSpace(logFolder) && _logger.LogFolder != logFolder)
            {
                _logger.LogFolder = string.IsNullOrWhiteSpace(logFolder) ? Global.DefaultLogFolder : logFolder;
            }
            _logger.ErrorCount = 0;
            _logger.WarnCount = 0;
            // A null configuration keeps whatever the comparator already holds, such as one loaded
            // by an earlier call.
            if (globalConfiguration != null)
            {
                _configComparator.GlobalConfiguration = globalConfiguration;
            }
            ErrorCode errorCode = _configComparator.CreateComparisonReport(configurationPath, reportFile, fixDeviations, exportPath, openCreatedFile);
            _logger.LogInfo(Resources.EmptyLine);
            _logger.LogInfo(string.Format(Resources.SeeLogFileInfo, _logger.LogFile));
            _logger.LogInfo(string.Format(Resources.ErrorsAndWarnings, _logger.ErrorCount, _logger.WarnCount, (int)errorCode));

            return errorCode;
        }

        /// <summary>
        /// This method repairs an existing product installation identified by the registry on the target system.
        /// </summary>
        /// <param name="logFolder">The location where log file will be created.</param>
        /// <param name="preview">Perform a dry run without changing anything on the current system</param>
        /// <param name="autoRestart">KB_O_GUI - A bool flag is used to auto restart PC after the install action</param>
        public ErrorCode RepairConfiguration(string logFolder, bool skipDecryption, bool verbose, bool showProgress, bool preview, bool autoRestart)
        {
            // Only verbose, showProgress and preview reach the repair call.
            if (!string.IsNullOrWhiteSpace(logFolder) && _logger.LogFolder != logFolder)
            {
                _logger.LogFolder = string.IsNullOrWhiteSpace(logFolder) ? Global.DefaultLogFolder : logFolder;
            }
            _logger.ErrorCount = 0;
            _logger.WarnCount = 0;

            ErrorCode errorCode = _configInstaller.RepairConfiguration(verbose, showProgress, preview);

            _logger.LogInfo(Resources.EmptyLine);
            _logger.LogInfo(string.Format(Resources.SeeLogFileInfo, _logger.LogFile));
            _logger.LogInfo(string.Format(Resources.ErrorsAndWarnings, _logger.ErrorCount, _logger.WarnCount, (int)errorCode));

            // A restart is skipped for help and when no installed products are found. Every other
            // result, failures included, passes the restart flag on.
            if (errorCode != ErrorCode.CommandHelp && errorCode != ErrorCode.NoInstalledProductsFound)
            {
                // Restart device if requested by the user
                _configInstaller.Restart(autoRestart, true);
            }
            return errorCode;
        }

        /// <summary>
        /// This method lists the DVD status once the installation is complete.
        /// </summary>
        public void DisplayProductStatus(List<DvdInfo> listOfDVDs)
        {
            // Starts empty, so the first join produces a leading dash. For example, failures of
            // setups A and B give "-<ref A>-<ref B>".
            string referenceLogFiles = string.Empty;

            _logger.LogInfo(Resources.EmptyLine);
            _logger.LogInfo(Resources.SummaryBegin);
            _logger.LogInfo(Resources.EmptyLine);
            // An empty list logs only the header, an empty line and the footer.
            foreach (var dvdInfo in listOfDVDs)
            {
                if (dvdInfo.InstallStatus == InstallStatus.Failed)
                {
                    // Only failed setups add a reference to their master setup log folder.
                    referenceLogFiles = string.Join("-", referenceLogFiles, string.Format(Resources.ReferLogFile, _logger.GetMasterSetupLogFolder(dvdInfo.Id)));
                }

                _logger.LogInfo(string.Format(Resources.SetupName, dvdInfo.Id));
                _logger.LogInfo(string.Format(Resources.InstallationStatus, dvdInfo.InstallStatus));
                _logger.LogInfo(string.Format(Resources.InstallationLocation, dvdInfo.TargetDirectory));
                _logger.LogInfo(Resources.LineBreak);
            }
            // Logged even when empty, which gives an empty line when nothing failed.
            _logger.LogInfo(referenceLogFiles);
            _logger.LogInfo(Resources.SummaryEnd);
            _logger.LogInfo(Resources.EmptyLine);
        }

        /// <summary>
        /// This method lists the Patch status once the installation is complete.
        /// </summary>
        public void DisplayPatchStatus(List<Patch> listOfPatches)
        {
            string referenceLogFiles = string.Empty;
            _logger.LogInfo(Resources.EmptyLine);
            _logger.LogInfo(Resources.SummaryPatchBegin);
            _logger.LogInfo(Resources.EmptyLine);
            foreach (var patchInfo in listOfPatches)
            {
                // A failed patch without a main product code has no installer log folder to point
                // to, so it gets no reference.
                if(patchInfo.InstallStatus == InstallStatus.Failed && !string.IsNullOrWhiteSpace(patchInfo.MainProductCode))
                {
                    referenceLogFiles = string.Join("-", referenceLogFiles, string.Format(Resources.ReferLogFile, _logger.GetPatchInstallerLogFolder(patchInfo.MainProductCode)));
                }

                _logger.LogInfo(string.Format(Resources.PatchName, patchInfo.Name));
                _logger.LogInfo(string.Format(Resources.InstallationStatus, patchInfo.InstallStatus));
                _logger.LogInfo(string.Format(Resources.ProductAffected, patchInfo.Product));
                _logger.LogInfo(Resources.LineBreak);
            }
            // Logged even when empty, as in the product summary.
            _logger.LogInfo(referenceLogFiles);
            _logger.LogInfo(Resources.SummaryPatchEnd);
            _logger.LogInfo(Resources.EmptyLine);
        }

        /// <summary>
        /// This method deletes the registry key of the product(s) mentioned in the GlobalConfig File.
        /// </summary>
        /// <param name="listOfDvdIds"> The product ID list of the Dvds that has to be deleted from registry.</param>
        /// <param name="all">The boolean flag is to remove all the registry keys related to DVDs.</param>
        /// <param name="preview">Perform a dry run without modifying anything on the current system</param>
        /// <param name="autoRestart">KB_O_GUI - A bool flag is used to auto restart PC after the install action</param>
        /// <returns>ErrorCode.Success if all goes well or Error code if any error condition occurs.</returns>
        public ErrorCode RemoveInstallations(bool all, bool force, IEnumerable<string> listOfDvdIds, 
            string logFile, bool showProgress, bool verbose, bool preview, bool autoRestart)
        {

            // The log folder and counters are not reset, so the summary includes earlier counts on
            // this logger.
            ErrorCode errorCode = _configRemover.RemoveInstallations(all, force, listOfDvdIds, verbose, showProgress, preview);
            _logger.LogInfo(Resources.EmptyLine);
            _logger.LogInfo(string.Format(Resources.SeeLogFileInfo, _logger.LogFile));
            _logger.LogInfo(string.Format(Resources.ErrorsAndWarnings, _logger.ErrorCount, _logger.WarnCount, (int)errorCode));

            // A restart is skipped only when nothing was installed. Every other result passes the
            // restart flag on.
            if (errorCode != ErrorCode.NoInstalledProductsFound)
            {
                // Restart device if requested by the user
                _configRemover.Restart(autoRestart, true);
            }
            return errorCode;
        }

        /// <summary>
        /// This method returns the default patch source folder
        /// </summary>
        public IList<string> GetDefaultPatchSourceFolders()
        {
            // A new provider is created on each call and no state is kept.
            InstallPathProvider installPathProvider = new InstallPathProvider();
            return installPathProvider.GetDefaultPatchSourceFolders();
        }

        /// <summary>
        /// This method return the patch information for the patch file/folder
        /// </summary>
        public Patch GetPatchInfo(FileInfo patchFileInfo, string logFolder)
        {
            if (!string.IsNullOrWhiteSpace(logFolder) && _logger.LogFolder != logFolder)
            {
                _logger.LogFolder = string.IsNullOrWhiteSpace(logFolder) ? Global.DefaultLogFolder : logFolder;
            }
            // Files whose names start with neither prefix return null before any decryption
            // happens. The check is case-sensitive.
            if (!patchFileInfo.Name.StartsWith("DS_") && !patchFileInfo.Name.StartsWith("LanguagePack_"))
            {
                return null;
            }
            // The global patch list is decrypted again on every call. Nothing is cached.
            var decryptedList = Util.DecryptGlobalPatchesCsv(Global.ListOfAllPatches, _logger);
            return _patchCollector.GetPatchInfo(patchFileInfo, decryptedList);
        }

        /// <summary>
        /// This method collects all the patches in the given path
        /// </summary>
        public List<Patch> CollectPatches(IList<string> patchSource, string logFolder)
        {
            if (!string.IsNullOrWhiteSpace(logFolder) && _logger.LogFolder != logFolder)
            {
                _logger.LogFolder = string.IsNullOrWhiteSpace(logFolder) ? Global.DefaultLogFolder : logFolder;
            }
            _logger.ErrorCount = 0;
            _logger.WarnCount = 0;
            return _patchCollector.CollectPatches(patchSource, false);
        }

        /// <summary>
        /// This method shall adjust the given globalconfiguration with eulaacceptance.xml and checks eula acceptance
        /// </summary>
        /// <param name="globalConfig">global configuration received from client</param>
        /// <param name="logFolder">log folder for the current run</param>
        public bool ValidateEulaAcceptance(GlobalConfiguration globalConfig, string logFolder)
        {
            if (!string.IsNullOrWhiteSpace(logFolder) && _logger.LogFolder != logFolder)
            {
                _logger.LogFolder = string.IsNullOrWhiteSpace(logFolder) ? Global.DefaultLogFolder : logFolder;
            }
            // The EULA lists are updated on the installer's copy reference before validation, so
            // the validator sees the adjusted main setups.
            _configInstaller.GlobalConfiguration = globalConfig;
            _configInstaller.UpdateEulasFromGlobalList();

            return _configValidator.ValidateEulaAcceptance(globalConfig.ListOfMainSetups);
        }

        /// <summary>
        /// This method shall copy DVD and patch installers to destination folder
        /// </summary>
        /// <param name="copyConfiguration">Configuration having the list of DVDs and patches to copied</param>
        /// <param name="destinationFolder">destination folder to where it has to be copied</param>
        /// <param name="preview">bool flag for preview</param>
        public ErrorCode CopyInstallers(GlobalConfiguration copyConfiguration, string destinationFolder, bool preview, string logFolder)
        {
            if (!string.IsNullOrWhiteSpace(logFolder) && _logger.LogFolder != logFolder)
            {
                _logger.LogFolder = string.IsNullOrWhiteSpace(logFolder) ? Global.DefaultLogFolder : logFolder;
            }
            _logger.ErrorCount = 0;
            _logger.WarnCount = 0;
            // The cloner copies from the assigned configuration, so an empty path is passed.
            // Installed products are never skipped here.
            _configCloner.GlobalConfiguration = copyConfiguration;
            return _configCloner.CopyInstallers(string.Empty, destinationFolder, preview, true, false);
        }
    }
}
