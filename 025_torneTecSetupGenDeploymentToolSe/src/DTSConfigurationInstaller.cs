using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.IO;

using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;
using torneTec.SetupGen.DeploymentToolSet.Validation;
using YamlDotNet.Serialization;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    /// Adds the install and repair commands to the base controller. The logger, validator, setup
    /// provider and installation-manager API come from the base class, and the configuration
    /// collaborators are injected here.
    /// </summary>
    public class DTSConfigurationInstaller : DTSController, IDtsConfigurationInstaller, IDtsController
    {
        /// <summary>
        /// The injected collaborators are stored as given, and the methods below call them without
        /// null checks.
        /// </summary>
        private IDtsConfigurationCreator dtsConfigurationCreator;
        private IDtsConfigurationCloner dtsConfigurationCloner;
        private IDisplayHandler displayHandler;
        private ICopyServiceProvider copyServiceProvider;
        private IInstallationSourceDataCollector installationSourceDataCollector;
        private IConfigurationWriter configurationWriter;
        private IDtsConfigurationRemover dtsConfigurationRemover;

        /// <summary>
        /// Passes the shared services to the base controller and keeps the seven
        /// configuration-specific collaborators for this class.
        /// </summary>
        public DTSConfigurationInstaller(IInstallationManagerApiProvider installationManagerApi, IMessageLogger logger,
            IInstallPathProvider installPathProvider, IInstallSetupProvider installSetupProvider,
            IWebRequestHandler webRequestHandler, ILicenseServerHandler licenseServerHandler,
            IGlobalConfigurationValidator validator, IInstallSessionDataCollector sessionDataCollector,
            IDtsPatchCollector patchDataCollector,
            IDtsConfigurationCreator dtsConfigurationCreator, IDtsConfigurationCloner dtsConfigurationCloner, IDisplayHandler displayHandler,
            ICopyServiceProvider copyServiceProvider, IInstallationSourceDataCollector installationSourceDataCollector,
            IConfigurationWriter configurationWriter, IDtsConfigurationRemover dtsConfigurationRemover)
            : base(installationManagerApi, logger, installPathProvider, installSetupProvider, webRequestHandler,
                  licenseServerHandler, validator, sessionDataCollector, patchDataCollector)
        {
            this.dtsConfigurationCreator = dtsConfigurationCreator;
            this.dtsConfigurationCloner = dtsConfigurationCloner;
            this.displayHandler = displayHandler;
            this.copyServiceProvider = copyServiceProvider;
            this.installationSourceDataCollector = installationSourceDataCollector;
            this.configurationWriter = configurationWriter;
            this.dtsConfigurationRemover = dtsConfigurationRemover;
        }
        /// <summary>
        /// An optional download folder for patches. When it is blank, DownloadPatches falls back to
        /// Global.DownloadsFolder, and InstallConfiguration deletes the successfully installed
        /// patch setups from that default folder once it finishes.
        /// </summary>
        public string DownloadFolder { get; set; }
        public IUserFeedbackProvider UserFeedbackProvider { get; set; }

        /// <summary>
        /// Executes all validations for the execution of the install configuration action.
        /// </summary>
        /// <param name="configurationPath">Path to configuration file (<see cref="torneTec.SetupGen.DeploymentToolSet.Core.Data.GlobalConfiguration"/>)</param>
        /// <param name="targetPath">Installation path for the DVD product installations</param>
        /// <param name="copyToPath">Path where the images for the installation YAML setup are copied</param>
        /// <param name="preview">Specify whether action should only be executed as simulation: no write operations are performed.</param>
        /// <returns></returns>
        private ErrorCode ExecutePreConditions(string configurationPath, string targetPath, string copyToPath, bool preview)
        {
            // Seeded with TOOL_SUCCESS so the list is never empty when Max is taken at the end.
            var errorCodes = new List<ErrorCode> { ErrorCode.TOOL_SUCCESS };
            // This check runs first and returns on its own. When a blocking program is running, no
            // file is copied and no later check runs.
            if (CheckForRunningPrograms())
            {
                return ErrorCode.TOOL_BLOCKING_APP_RUNNING;
            }

            // Copy configuration file to local Tool folder
            copyServiceProvider.CopyConfigurationFile(configurationPath);

            // Display warnings for duplicate DVD entries based on their product defintion
            displayHandler.DisplayWarningsForDuplicateEntries(GlobalConfiguration);

            //Update EULA acceptance in YAML configuration from GlobalConfiguration.GlobalListOfEulas - DVD EULA additions are considered
            UpdateEulasFromGlobalList();

            // A local validator instance handles both the EULA acceptance check and the patch
            // availability check further down.
            var globalConfigurationValidator = new GlobalConfigurationValidator(Logger, WebRequestHandler);
            // The EULA check still runs in preview mode, but its failure is recorded only when
            // preview is false. A simulation can therefore list the work before the EULAs are
            // accepted.
            if ((!globalConfigurationValidator.ValidateEulaAcceptance(GlobalConfiguration.ListOfMainSetups) &&
                 !preview))
            {
                Logger.LogError(Properties.Resources.AcceptAllEulas);
                Logger.LogInfo(Properties.Resources.LineBreak);
                Logger.LogInfo(string.Format(Properties.Resources.EULAAcceptancHelp, configurationPath));
                Logger.LogInfo(Properties.Resources.LineBreak);
                // The failure is recorded instead of returned, so the target, disk space and patch
                // checks still run and log their own problems in the same pass.
                errorCodes.Add(ErrorCode.TOOL_FAIL_EULA_ACCEPTANCE);
            }

            // Validating Target Directory path.
            errorCodes.Add(UpdateAndValidateTargetDirectory(targetPath));
            Logger.LogInfo(Properties.Resources.LineBreak);

            // Calculating disk space for installation and copying.
            if (CalculateDiskSpace(copyToPath) != ErrorCode.TOOL_SUCCESS)
            {
                // Any non-success result from the space calculation is recorded as
                // TOOL_INSUFFICIENT_DISK_SPACE, whatever code the drive check produced.
                errorCodes.Add(ErrorCode.TOOL_INSUFFICIENT_DISK_SPACE);
            }

            // Validate all patches from installation configuration
            errorCodes.Add(globalConfigurationValidator.CheckAvailabilityOfPatches(GlobalConfiguration.ListOfPatches));

            // The cloner holds its own configuration reference. It is handed the current
            // configuration before copying and read back afterwards, so whatever the cloner holds
            // after copying becomes the configuration that later steps use.
            dtsConfigurationCloner.GlobalConfiguration = GlobalConfiguration;
            var preConditionErrorCode = dtsConfigurationCloner.CopyInstallers(configurationPath, copyToPath,
                preview, false, false);
            GlobalConfiguration = dtsConfigurationCloner.GlobalConfiguration;
            if (preConditionErrorCode != ErrorCode.TOOL_SUCCESS)
            {
                errorCodes.Add(preConditionErrorCode);
            }

            // Returns the highest-valued code collected. When several checks fail, the numeric
            // order of the ErrorCode values decides which one is reported.
            return errorCodes.Max();
        }


        /// <summary>
        /// Copies the patch installer logs first and then the installation manager logs. No result
        /// is returned, so copying logs never changes the command's error code.
        /// </summary>
        private void CopyAllLogs()
        {
            // Only patches with a non-blank Guid are passed on. If ListOfPatches is null, the
            // null-conditional passes null to the copy service instead of a sequence.
            copyServiceProvider.CopyPatchInstallerLogs(GlobalConfiguration.ListOfPatches?.Where(p => !string.IsNullOrWhiteSpace(p.Guid)));
            copyServiceProvider.CopyInstallationManagerLogs();
        }

        /// <summary>
        /// Runs the install phase in a fixed order: products, patches, license servers and
        /// decryption, MATLAB integrations, activation, log copying, the optional validation report
        /// and post-install actions. Every failure is added to the caller's list, and nothing here
        /// returns early, so later steps run even after a product install fails.
        /// </summary>
        private void ExecuteInstallActions(bool skipDecryption, bool validate, ref List<ErrorCode> errorCodes)
        {
            displayHandler.DisplaySetupInfo(GlobalConfiguration.ListOfMainSetups);

            errorCodes.Add(InstallProducts(GlobalConfiguration.ListOfMainSetups));

            // ListOfPatches must be non-null here. When it is empty, the whole patch phase is
            // skipped, including the active-installation snapshot and restore inside
            // InstallPatches.
            if (GlobalConfiguration.ListOfPatches.Count > 0)
            {
                errorCodes.Add(InstallPatches());
            }

            // Passing true makes DecryptInstallations push the configured license servers first.
            // skipDecryption suppresses only the decryption call, not the server configuration.
            errorCodes.Add(DecryptInstallations(true, skipDecryption));
            errorCodes.Add(ConfigureMatlabIntegrations());
            // Activation and log copying return no code, so their outcome never affects the value
            // this command returns.
            ActivateInstallations();
            CopyAllLogs();

            if (validate)
            {
                // Writes a report that compares the selected products and patches with what the
                // exported system state shows after installation.
                CompareConfiguration();
            }

            // Execute all Post Install actions

            Logger.LogInfo(Properties.Resources.ExecutingPostInstall);
            // Only Post actions are passed. A post action that stops the run adds
            // TOOL_FAIL_POST_ACTION inside the call and again below, and the duplicate does not
            // change the Max result.
            if (!ExecutePreOrPostInstallActions(GlobalConfiguration.InstallActions.Where(installAction => installAction.Action == Data.Action.Post).ToList(), errorCodes))
            {
                Logger.LogInfo(Properties.Resources.LineBreak);
                Logger.LogError(Properties.Resources.PostInstallActionFailed);
                Logger.LogInfo(Properties.Resources.LineBreak);
                errorCodes.Add(ErrorCode.TOOL_FAIL_POST_ACTION);
            }
        }

        /// <summary>
        /// Install configuration from a configuration file (YAML).
        /// </summary>
        /// <param name="configurationPath">Path to configuration file (<see cref="GlobalConfiguration"/>)</param>
        /// <param name="targetPath">Installation path for the DVD product installations</param>
        /// <param name="skipDecryption">If license server was configured: skips the decryption.</param>
        /// <param name="verbose">Provides additional logging of setup one or more version information.</param>
        /// <param name="validate">If true: displays a summary of the installed and non installed patches.</param>
        /// <param name="showProgress">Extended logging information of the setup one or more output will be displayed.</param>
        /// <param name="copyToPath">Path where all setups will be copied to.</param>
        /// <param name="acceptOs">Accept the operating system by using the valid serial number. </param>
        /// <param name="clean">If set: products are uninstalled before installation is started.</param>
        /// <param name="preview">Specify whether action should only be executed as simulation: no write operations are performed.</param>
        /// <param name="installRedist">Installs the redistributable which is device specific. Only relevant for HIL</param>
        /// <returns></returns>
        /// <remarks>Cannot throw an AggregateException</remarks>
        public ErrorCode InstallConfiguration(string configurationPath, string targetPath = null,
            bool skipDecryption = false, bool verbose = false, bool validate = false, bool showProgress = false,
            string copyToPath = null, bool acceptOs = false, Interfaces.Enum.Clean clean = Interfaces.Enum.Clean.None, bool preview = false, bool installRedist = false)
        {
            // The first code is TOOL_SUCCESS, so a run in which nothing fails returns that value
            // from Max.
            var errorCodes = new List<ErrorCode> { ErrorCode.TOOL_SUCCESS };

            // These flags are set on the shared setup provider before any work starts. Every DVD,
            // patch and action invocation in this command uses them.
            InstallSetupProvider.Verbose = verbose;
            InstallSetupProvider.ShowProgress = showProgress;
            InstallSetupProvider.AcceptOs = acceptOs;
            InstallSetupProvider.InstallRedist = installRedist;

            // Initialize receives the configuration path. If it returns anything other than
            // success, the command ends before the summary or any precondition runs.
            errorCodes.Add(Initialize(configurationPath));
            if (errorCodes.Any(e => e != ErrorCode.TOOL_SUCCESS))
            {
                // If YAML file is not correct, no need to proceed further. So returning the error code.
                return errorCodes.Max();
            }

            // Display summary of all actions which will be done.
            ShowSummaryActions(GlobalConfiguration, CommandType.Install, copyToPath, clean);

            //Execute all pre-conditions
            errorCodes.Add(ExecutePreConditions(configurationPath, targetPath, copyToPath, preview));

            // Preview ends the command after the preconditions. No removal, pre-install action,
            // merge, INI file or installation happens, and the precondition result is still
            // returned.
            if (preview)
            {
                // If -preview action type, do not proceed any further
                return errorCodes.Max();
            }

            // Check pre-conditions and return if error occurred
            if (errorCodes.Any(e => e != ErrorCode.TOOL_SUCCESS && e != ErrorCode.TOOL_SKIP_DOWNLOAD))
            {
                // TOOL_SKIP_DOWNLOAD is the only non-success code that lets installation continue.
                // It still stays in the list and counts in the final Max.
                return errorCodes.Max();
            }

            // Remove installations if clean option is passed.
            var removeErrorCode = RemoveInstallations(clean);
            // TOOL_FAIL_NO_PRODUCTS from removal means there was nothing to remove, so it is
            // ignored. Any other failure is recorded and logged, but installation continues.
            switch (removeErrorCode)
            {
                case ErrorCode.TOOL_SUCCESS:
                case ErrorCode.TOOL_FAIL_NO_PRODUCTS:
                    break;
                default:
                    errorCodes.Add(removeErrorCode);
                    Logger.LogError(Properties.Resources.CleanActionError);
                    break;
            }

            // Execute all Pre Install actions
            Logger.LogInfo(Properties.Resources.ExecutingPreInstall);

            // A pre-install action that fails with a stopping preference aborts the command here,
            // before any merge, INI file or installation. Actions that fail without stopping only
            // add their code and let the run go on.
            if (!ExecutePreOrPostInstallActions(GlobalConfiguration.InstallActions.Where(installAction => installAction.Action == Data.Action.Pre).ToList(), errorCodes))
            {
                Logger.LogInfo(Properties.Resources.LineBreak);
                Logger.LogError(Properties.Resources.PreInstallActionFailed);
                Logger.LogInfo(Properties.Resources.LineBreak);
                errorCodes.Add(ErrorCode.TOOL_FAIL_PRE_ACTION);
                return errorCodes.Max();
            }


            // Must run before the INI files are generated, because the INI writer receives the
            // adjusted IsInstalled selection. DVDs and patches that are already present are
            // deselected or switched to updates here.
            MergeExistingConfigurationToCurrent(clean);

            //Generate ini files in the configuration folder
            if (GenerateIniFiles(GlobalConfiguration.ListOfMainSetups))
            {
                Logger.LogInfo(Properties.Resources.GeneratedINIFiles);
                Logger.LogInfo(Properties.Resources.LineBreak);
                Logger.LogInfo(string.Format(Properties.Resources.AvailableInstallations, configurationPath));

                // GenerateIniFiles returns true or throws, so the install phase runs whenever this
                // point is reached without an exception.
                ExecuteInstallActions(skipDecryption, validate, ref errorCodes);
            }

            // If download folder is not given by user via command line, delete the downloaded setup once installation completes.
            if (string.IsNullOrWhiteSpace(DownloadFolder))
            {
                // Only patches whose InstallStatus is Success are deleted, and only from the
                // default downloads folder. A user-supplied DownloadFolder keeps its files.
                DeleteInstalledPatchSetups(GlobalConfiguration.ListOfPatches, Global.DownloadsFolder);
            }

            return errorCodes.Max();
        }

        /// <summary>
        /// Repairs all configured setups
        /// </summary>
        /// <param name="verbose">Provides additional logging of setup one or more version information.</param>
        /// <param name="showProgress">Extended logging information of the setup one or more output will be displayed.</param>
        /// <param name="preview">List configuration to repair</param>
        /// <returns>Error code indicating the success or error status of the repair.</returns>
        public ErrorCode RepairConfiguration(bool verbose, bool showProgress, bool preview)
        {
            // Repair checks for running programs before reading installed DVDs. Whatever main
            // setup list GlobalConfiguration holds at this moment decides which folders are
            // searched.
            if (CheckForRunningPrograms())
            {
                return ErrorCode.TOOL_BLOCKING_APP_RUNNING;
            }

            InstallSetupProvider.Verbose = verbose;
            InstallSetupProvider.ShowProgress = showProgress;
            var errorCodes = new List<ErrorCode> { ErrorCode.TOOL_SUCCESS };

            // Repair works from every known installation path, not from a configuration file.
            var installationPaths = InstallPathProvider.GetInstallationPaths();

            // Reads the DVDs installed under those paths. The read's own code is kept, but an
            // empty or null result is decided by the check that follows.
            errorCodes.Add(ReadInstalledDvds(installationPaths, null, true, out List<DvdInfo> dvdInfoList));
            // Covers both a null out list and an empty one. Either way, nothing is repaired and
            // TOOL_FAIL_NO_PRODUCTS is added.
            if (dvdInfoList == null || !dvdInfoList.Any())
            {
                Logger.LogError(Properties.Resources.NoInstallationsFoundInTheSystem);
                errorCodes.Add(ErrorCode.TOOL_FAIL_NO_PRODUCTS);
                return errorCodes.Max();
            }

            // The installed DVDs replace the configured main setups, so the summary, INI files and
            // repair all act on the system's current state.
            GlobalConfiguration.ListOfMainSetups = dvdInfoList;

            ShowSummaryActions(GlobalConfiguration, CommandType.Repair, null, Interfaces.Enum.Clean.None);

            if (preview)
            {
                // If -preview action type, do not proceed any further
                return errorCodes.Max();
            }

            //Generate ini files in the configuration folder
            if (GenerateIniFiles(GlobalConfiguration.ListOfMainSetups))
            {
                Logger.LogInfo(Properties.Resources.GeneratedINIFiles);
                Logger.LogInfo(Properties.Resources.LineBreak);
                Logger.LogInfo(Properties.Resources.AvailableForRepair);

                // Captured before any repair runs so that RestoreMissingMatlabIntegrations can
                // compare before and after and re-add what the repair removed.
                var matlabIntegrations = InstallationManagerApi.GetMatlabIntegrations();

                displayHandler.DisplaySetupInfo(GlobalConfiguration.ListOfMainSetups);

                // Every installation source must exist and validate before the first repair
                // starts. The first failing DVD ends the command with that code alone, and codes
                // collected earlier are not combined into it.
                var validationErrorCode = ValidateDvdRootPath();

                if (validationErrorCode != ErrorCode.TOOL_SUCCESS)
                {
                    return validationErrorCode;
                }

                errorCodes.Add(RepairProducts(GlobalConfiguration.ListOfMainSetups));
                // false means the license servers are not reconfigured during repair. Decryption
                // still runs if the configuration lists at least one license server.
                errorCodes.Add(DecryptInstallations(false));
                errorCodes.Add(RestoreMissingMatlabIntegrations(matlabIntegrations));
            }

            return errorCodes.Max();
        }

        /// <summary>
        /// Re-adds the MATLAB integrations that existed before a repair but are missing after it.
        /// When none are missing, it returns success without logging anything.
        /// </summary>
        public ErrorCode RestoreMissingMatlabIntegrations(List<MatlabIntegration> matlabIntegrationsBeforeRepair)
        {
            // The set difference uses MatlabIntegrationComparer for equality. For example, before
            // {A, B} and after {A} gives {B}. Except also removes duplicates from the result.
            var matlabIntegrationsAfterRepair = InstallationManagerApi.GetMatlabIntegrations();
            var missingMatlabIntegrations = matlabIntegrationsBeforeRepair
                .Except(matlabIntegrationsAfterRepair, new Utility.MatlabIntegrationComparer()).ToList();
            if (!missingMatlabIntegrations.Any())
            {
                return ErrorCode.TOOL_SUCCESS;
            }

            Logger.LogInfo(Properties.Resources.RestoreMatlabIntegrations);
            // AddMatlabIntegration configures only the entries whose IsIntegrated is true, so a
            // missing entry marked not integrated is not restored.
            return AddMatlabIntegration(missingMatlabIntegrations);
        }

        /// <summary>
        /// Runs the master setup in repair mode for each DVD in the list, one after another, with
        /// log output buffered per DVD. Any non-zero exit code sets TOOL_FAIL_PRODUCT_REPAIR, and a
        /// later success does not reset it, so the result reports whether any repair failed.
        /// </summary>
        private ErrorCode RepairProducts(List<DvdInfo> listOfDvDs)
        {
            int count = 0;
            int progress = 0;
            // Used to report setup result to caller. Default value of all status codes is 'Success'.
            var errorCode = ErrorCode.TOOL_SUCCESS;

            // The denominator counts only DVDs with at least one installed product set, but
            // progress below advances for every DVD. With three DVDs, two of them installed, the
            // fractions passed are 0, 0.5 and 1.0.
            var totalInstalationsForProgress =
                listOfDvDs.Count(d => d.ProductSets.FindAll(p => p.IsInstalled).Count > 0);

            foreach (var dvd in listOfDvDs)
            {
                // Display the DVD name for which the repair got triggered.
                Logger.LogInfo(Properties.Resources.LineBreak);
                Logger.LogInfo(string.Format(Properties.Resources.StartingSetup, dvd.Id));
                Logger.LogInfo(Properties.Resources.LineBreak);

                //Change the commandtype to Repair for the selected DVD
                dvd.CommandType = CommandType.Repair;
                // Buffering spans one DVD's repair run, from the heading to the progress line, and
                // is stopped at the end of each iteration.
                Logger.StartBuffering();
                Logger.LogInfo(Properties.Resources.MasterLogBegin);

                // Calling the MasterSetup.Exe with the proper parameters to Install the each DVD.
                var exitCode = InstallSetupProvider.InvokeMasterSetup(dvd,
                    string.Format(Properties.Resources.RepairingDvd, dvd.Id),
                    (double)progress++ / totalInstalationsForProgress);

                if (exitCode == 0)
                {
                    Logger.LogInfo(string.Format(Properties.Resources.RepairSuccess, dvd.Id));
                }
                else
                {
                    // Records the failure but keeps looping, so the remaining DVDs are still
                    // repaired.
                    errorCode = ErrorCode.TOOL_FAIL_PRODUCT_REPAIR;
                    Logger.LogError(string.Format(Properties.Resources.RepairFailed, dvd.Id));
                }

                Logger.LogInfo(Properties.Resources.MasterLogEnd);
                Logger.LogInfo(Properties.Resources.LineBreak);
                Logger.LogInfo(string.Format(Properties.Resources.FinishedSetup, dvd.Id));
                // Counts processed DVDs against the full list length, for example 2 of 3, whatever
                // their installed state.
                Logger.LogInfo(string.Format(Properties.Resources.CurrentProgress, ++count, listOfDvDs.Count));
                Logger.LogInfo(Properties.Resources.LineBreak);
                Logger.StopBuffering();
            }

            return errorCode;
        }

        /// <summary>
        /// Removes installations and patches according to the given clean option.
        /// </summary>
        internal ErrorCode RemoveInstallations(Interfaces.Enum.Clean clean)
        {
            // Success is the default, so Clean.None, and any value without a case, removes nothing
            // and reports TOOL_SUCCESS.
            ErrorCode errorCode = ErrorCode.TOOL_SUCCESS;

            switch (clean)
            {
                // All: the remover is asked to remove everything, including patches, with no ID
                // list. The choice of what to remove is left to the remover.
                case Interfaces.Enum.Clean.All:
                    // Set remove patch to true
                    errorCode = dtsConfigurationRemover.RemoveInstallations(true, true, null, false, false, false);
                    break;
                case Interfaces.Enum.Clean.List:
                    // Remove patches is set to false since we are removing dvd definition which is present in YAML file.
                    var productDetailsToRemove = GlobalConfiguration.ListOfMainSetups.FindAll(d => d.ProductSets.Any(p => p.IsInstalled));
                    // List: only the configuration's DVDs with a selected product are removed, by
                    // Id. Patches are left in place.
                    errorCode = dtsConfigurationRemover.RemoveInstallations(false, false, productDetailsToRemove.Select(d => d.Id), false, false, false);
                    break;
                // Changed: targets installed DVDs whose Id is missing from the configuration or
                // present with no product selected. For example, if the system has X and Y and the
                // configuration selects products only on X, Y is removed.
                case Interfaces.Enum.Clean.Changed:
                    // Get all the dvds which are not a part of configuration file to remove
                    var dvdListToRemove = GetInstalledDvdList(InstallPathProvider.GetInstallationPaths())
                      .FindAll(d => GlobalConfiguration.ListOfMainSetups.All(dvd => dvd.Id != d.Id ||
                                   (dvd.Id == d.Id && dvd.ProductSets.All(p => !p.IsInstalled))));

                    // If earlier YAML file has nothing installed, removing all the patches since now YAML contains definition.
                    // If earlier YAML file has common DVD definitions, remove the DVDs that are not present in YAML file.
                    if (dvdListToRemove.Count == 0)
                    {
                        var patchListToRemove = GlobalConfiguration.ListOfPatches
                            .FindAll(p => p.IsInstalled);
                        errorCode = dtsConfigurationRemover.RemovePatches(patchListToRemove);
                    }
                    else
                    {
                        errorCode = dtsConfigurationRemover.RemoveInstallations(false, false,
                            dvdListToRemove.Select(d => d.Id), false, false, false);
                        // Patches are removed only after the DVD removal succeeds. Otherwise the
                        // removal's failure code is returned and no patch is removed.
                        if (errorCode == ErrorCode.TOOL_SUCCESS)
                        {
                            var patchListToRemove = GlobalConfiguration.ListOfPatches
                                .FindAll(p => p.IsInstalled);
                            errorCode = dtsConfigurationRemover.RemovePatches(patchListToRemove);
                        }
                    }

                    break;
            }

            return errorCode;
        }

        /// <summary>
        /// Runs each selected action that has an executable, in list order. An exit code of 0, or
        /// one listed in AllowedExitCodes, counts as success. On a bad exit code or an exception,
        /// the Pre or Post failure code is added to errorCodes, and false is returned when the
        /// preference is Error, or Stop on a Pre action. Otherwise the loop continues. A null list,
        /// or a run in which every failure allowed continuing, returns true.
        /// </summary>
        public bool ExecutePreOrPostInstallActions(List<InstallAction> listInstallActions, List<ErrorCode> errorCodes)
        {
            if (listInstallActions == null)
            {
                return true;
            }

            // Actions without an executable, or not marked IsInstalled, are skipped silently and
            // add no code.
            foreach (var installActions in listInstallActions.Where(preInstallAction =>
                !string.IsNullOrWhiteSpace(preInstallAction.Executable) && preInstallAction.IsInstalled))
            {

                try
                {
                    Logger.LogInfo(Properties.Resources.LineBreak);
                    Logger.LogInfo(string.Format(Properties.Resources.ExecutingAction, installActions.Executable, installActions.Arguments));
                    var exitCode = InstallSetupProvider.InvokeInstallAction(installActions.Executable, installActions.Arguments);
                    // AllowedExitCodes must be non-null. For example, with allowed {3010}, an exit
                    // code of 3010 is logged as a success and adds no failure code.
                    if (exitCode == 0 || installActions.AllowedExitCodes.Contains(exitCode))
                    {
                        Logger.LogInfo(string.Format(Properties.Resources.InstalledSetupSuccess, installActions.Executable, exitCode));
                    }
                    else
                    {
                        Logger.LogError(string.Format(Properties.Resources.InstallSetupFailed, installActions.Executable, exitCode));
                        errorCodes.Add(installActions.Action == Data.Action.Pre ? ErrorCode.TOOL_FAIL_PRE_ACTION : ErrorCode.TOOL_FAIL_POST_ACTION);
                        // Stop halts only Pre actions, so a Post action set to Stop lets the list
                        // continue. Error halts either kind.
                        if ((installActions.ErrorActionPreference == Data.ErrorActionPreference.Stop && installActions.Action == Data.Action.Pre) || installActions.ErrorActionPreference == Data.ErrorActionPreference.Error)
                        {
                            return false;
                        }
                    }

                    Logger.LogInfo(Properties.Resources.LineBreak);
                }
                catch (Exception e)
                {
                    // An exception is reported according to whether the executable file exists. A
                    // missing file gets a not-found message; otherwise the exception is logged
                    // with the executable's name.
                    if (!File.Exists(installActions.Executable))
                    {
                        Logger.LogError(string.Format(Properties.Resources.InstallActionNotFound, installActions.Executable));
                    }
                    else
                    {
                        Logger.LogError(e, string.Format(Properties.Resources.ErrorExecutingInstallAction, installActions.Executable));
                    }
                    errorCodes.Add(installActions.Action == Data.Action.Pre ? ErrorCode.TOOL_FAIL_PRE_ACTION : ErrorCode.TOOL_FAIL_POST_ACTION);
                    // The same stop rule applies as for a bad exit code, so a thrown exception and
                    // a failing exit code are treated alike.
                    if ((installActions.ErrorActionPreference == Data.ErrorActionPreference.Stop && installActions.Action == Data.Action.Pre) || installActions.ErrorActionPreference == Data.ErrorActionPreference.Error)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Builds the folders to inspect from the configured DVD root paths. When no DVD is
        /// configured, it uses the folder of every DVD info XML found under the installation paths
        /// instead. It then asks the collector which GUI programs belong to those folders, and
        /// returns true if any of them is running, logging all running names in one error.
        /// </summary>
        internal bool CheckForRunningPrograms()
        {
            var anyProgramRunning = false;
            var builder = new StringBuilder();
            var searchPath = Enumerable.Empty<string>();

            if (GlobalConfiguration.ListOfMainSetups.Count > 0)
            {
                searchPath = GlobalConfiguration.ListOfMainSetups.Select(d => d.RootPath);
            }
            else
            {
                foreach (var pathToCheck in InstallPathProvider.GetInstallationPaths())
                {
                    if (Directory.Exists(pathToCheck))
                    {
                        // Searches all subdirectories. Each matching file contributes its
                        // containing folder, so the search paths are gathered lazily from every
                        // existing installation path.
                        var dvdInfoFiles =
                            new DirectoryInfo(pathToCheck).GetFiles(Global.DvdInfoXml, SearchOption.AllDirectories);
                        searchPath =
                            searchPath.Concat(dvdInfoFiles.Select(f => f.Directory?.FullName));
                    }
                }
            }

            var processesToTerminate = installationSourceDataCollector.GetGuiProgramsToTerminate(searchPath);

            // A null list from the collector means there is nothing to check, so the method
            // reports that no program is running.
            if (processesToTerminate == null)
            {
                return false;
            }

            // Every listed process is checked, so the error message names all running programs,
            // not only the first one found.
            foreach (var process in processesToTerminate)
            {
                if (Util.CheckIfAProcessIsRunning(process))
                {
                    builder.AppendLine(process);
                    anyProgramRunning = true;
                }
            }

            if (anyProgramRunning)
            {
                Logger.LogInfo(Properties.Resources.LineBreak);
                Logger.LogError(string.Format(Properties.Resources.CloseRunningPrograms, builder));
                Logger.LogInfo(Properties.Resources.LineBreak);
            }

            return anyProgramRunning;
        }

        /// <summary>
        /// Activates every installation marked IsActive in the configuration, in list order. The
        /// API calls return nothing here, so activation never affects the command's error code.
        /// </summary>
        public void ActivateInstallations()
        {
            Logger.LogInfo(Properties.Resources.LineBreak);
            Logger.LogInfo(Properties.Resources.ActivationBegins);

            var activeInstallation = GlobalConfiguration.InstallationsConfiguration.Where(i => i.IsActive);

            foreach (var installationSetup in activeInstallation)
            {
                Logger.LogInfo(string.Format(Properties.Resources.ActivatingInstallation,
                    installationSetup.Name));
                InstallationManagerApi.ActivateInstallation(installationSetup.MainProductCode);
            }

            Logger.LogInfo(Properties.Resources.ActivationComplete);
            Logger.LogInfo(Properties.Resources.LineBreak);
        }

        /// <summary>
        /// Exports the current system state through the creator to a temporary YAML file and reads
        /// it back. For each selected product and patch, it writes "installed" or "not installed"
        /// to both a report file and the log. The creator is given a fresh, empty
        /// GlobalConfiguration before the export.
        /// </summary>
        public void CompareConfiguration()
        {
            dtsConfigurationCreator.GlobalConfiguration = new GlobalConfiguration();
            dtsConfigurationCreator.ExportCurrentSystemConfiguration(Global.TempConfig, GlobalConfiguration.ListOfPatches);

            // No exported file means no report. The method returns without logging the summary
            // markers.
            if (!File.Exists(Global.TempConfig))
            {
                return;
            }

            var deserializer = new DeserializerBuilder()
                .Build();

            var temporaryConfiguration = deserializer.Deserialize<GlobalConfiguration>(File.ReadAllText(Global.TempConfig));
            var systemMainSetups = temporaryConfiguration.ListOfMainSetups;
            var systemPatches = temporaryConfiguration.ListOfPatches;

            var reportFilePath = Util.GetDefaultPathForCreatingFiles();
            Logger.LogInfo(Properties.Resources.ValidationSummaryBegin);
            Logger.LogInfo(string.Format(Properties.Resources.CreatingReportTxt, reportFilePath));

            // The report file is overwritten, not appended, on every run.
            using (var writer = new StreamWriter(Path.Combine(reportFilePath, Global.ReportFile), false))
            {
                foreach (var dvd in GlobalConfiguration.ListOfMainSetups)
                {
                    foreach (var product in dvd.ProductSets.Where(p => p.IsInstalled))
                    {
                        // A product is reported as installed only when the exported list has a DVD
                        // with the same Id and, within it, a product set with the same Name and
                        // IsInstalled true. A missing DVD or product gives "not installed".
                        var validationresult = string.Format(Properties.Resources.ProductInstalledInfo, product.Name, dvd.Id,
                        // ReSharper disable once PossibleNullReferenceException
                        systemMainSetups.FirstOrDefault(d => d.Id == dvd.Id)
                            // ReSharper disable once PossibleNullReferenceException
                            ?.ProductSets.FirstOrDefault(p => p.Name == product.Name)?.IsInstalled == true ? "installed" : "not installed");
                        writer.WriteLine(validationresult);
                        Logger.LogInfo(validationresult);
                    }
                }

                foreach (var patch in GlobalConfiguration.ListOfPatches.Where(p => p.IsInstalled))
                {
                    // Patches match on both Name and Version. If only a different version of a
                    // patch is installed, the report shows "not installed".
                    var validationresult = string.Format(Properties.Resources.PatchInstallInfo, patch.Name,
                    patch.Version, patch.Product,
                    systemPatches.FirstOrDefault(p => p.Name == patch.Name && p.Version == patch.Version)?.IsInstalled == true ? "installed" : "not installed");
                    writer.WriteLine(validationresult);
                    Logger.LogInfo(validationresult);
                }
            }

            Logger.LogInfo(Properties.Resources.ValidationSummaryEnd);
        }

        /// <summary>
        /// Optionally pushes the configured license servers first. It then asks for decryption only
        /// when decryption is not skipped and at least one license server is listed; the
        /// null-conditional Count makes a null list act like an empty one. For example, with two
        /// servers and no skip, the API result is returned; with no servers, the method returns
        /// TOOL_SUCCESS without calling the API.
        /// </summary>
        public ErrorCode DecryptInstallations(bool configureServers, bool skipDecryption = false)
        {
            if (configureServers)
            {
                LicenseServerHandler.ConfigureLicenseServers(GlobalConfiguration.ListOfLicenseServers);
            }

            if (!skipDecryption && GlobalConfiguration.ListOfLicenseServers?.Count > 0)
            {
                Logger.LogInfo(Properties.Resources.DecryptionSummaryBegin);
                var decryptionProgresses = InstallationManagerApi.DecryptInstallations();
                Logger.LogInfo(Properties.Resources.DecryptionSummaryEnd);
                Logger.LogInfo(Properties.Resources.EmptyLine);
                return decryptionProgresses;
            }

            return ErrorCode.TOOL_SUCCESS;
        }

        /// <summary>
        /// Runs the DVD setup for each DVD in list order, buffering each DVD's log block. The error
        /// code is passed through InstallDvd by ref and assigned from its return value, which is
        /// the same variable. Once one DVD fails, TOOL_FAIL_PRODUCT_INSTALL stays set for the rest
        /// of the loop.
        /// </summary>
        public ErrorCode InstallProducts(List<DvdInfo> listOfDvDs)
        {
            var count = 0;
            var progress = 0;
            // Only DVDs with a selected product count toward the progress denominator, matching
            // how progress advances below.
            var totalInstalationsForProgress =
                listOfDvDs.Count(d => d.ProductSets.FindAll(p => p.IsInstalled).Count > 0);
            // Used to report setup result to caller. Default value when nothing fails is 'Success'.
            var errorCode = ErrorCode.TOOL_SUCCESS;

            foreach (var dvd in listOfDvDs)
            {
                Logger.StartBuffering(); // Start buffering until the installation has been completed.
                Logger.LogInfo(Properties.Resources.LineBreak);
                Logger.LogInfo(string.Format(Properties.Resources.StartingSetup, dvd.Id));
                Logger.LogInfo(Properties.Resources.LineBreak);

                //Execute each DVD based on the DVD's index.
                errorCode = InstallDvd(dvd, ref errorCode,
                    string.Format(Properties.Resources.InstallingFromDvd, dvd.Id), (double)progress / totalInstalationsForProgress);

                // Progress advances only for DVDs that have a selection. With A selected, B not
                // and C selected, the fractions passed are 0 for A, 0.5 for B, which is skipped
                // anyway, and 0.5 for C.
                if (dvd.ProductSets.Any(p => p.IsInstalled))
                {
                    progress++;
                }

                Logger.LogInfo(Properties.Resources.LineBreak);
                Logger.LogInfo(string.Format(Properties.Resources.FinishedSetup, dvd.Id));
                Logger.LogInfo(string.Format(Properties.Resources.CurrentProgress, ++count, listOfDvDs.Count));
                Logger.LogInfo(Properties.Resources.LineBreak);
                Logger.StopBuffering();
            }

            return errorCode;
        }

        /// <summary>
        /// Runs the setup only when at least one product set is selected, and records the outcome
        /// in dvd.InstallStatus. Exit code 0 gives Success, any other exit code or an exception
        /// gives Failed, and a DVD with nothing selected gives NotProcessed. errorCode is only ever
        /// set to a failure here, never back to success.
        /// </summary>
        private ErrorCode InstallDvd(DvdInfo dvd, ref ErrorCode errorCode, string captionToDisplay, double progressValue)
        {
            try
            {
                if (dvd.ProductSets.Find(p => p.IsInstalled) != null)
                {
                    Logger.LogInfo(string.Format(Properties.Resources.InstallingFromDvd, dvd.Id));
                    Logger.LogInfo(Properties.Resources.MasterLogBegin);
                    var exitCode = InstallSetupProvider.InvokeDvdSetup(dvd, captionToDisplay, progressValue);
                    if (exitCode == 0)
                    {
                        dvd.InstallStatus = InstallStatus.Success;
                        Logger.LogInfo(string.Format(Properties.Resources.CompletedInstallation, dvd.Id, exitCode));
                    }
                    else
                    {
                        dvd.InstallStatus = InstallStatus.Failed;
                        Logger.LogWarning(string.Format(Properties.Resources.FailedInstallation, dvd.Id, exitCode));
                        errorCode = ErrorCode.TOOL_FAIL_PRODUCT_INSTALL;
                    }

                    Logger.LogInfo(Properties.Resources.MasterLogEnd);
                    // A fixed three-second pause after each DVD setup that ran, before the next
                    // DVD starts.
                    Thread.Sleep(3000);
                }
                else
                {
                    dvd.InstallStatus = InstallStatus.NotProcessed;
                    Logger.LogInfo(string.Format(Properties.Resources.SkippedInstallationOfDvd, dvd.Id));
                }
            }
            catch (Exception e)
            {
                // An exception marks the DVD Failed and is logged, but it is not rethrown, so
                // InstallProducts goes on to the next DVD.
                dvd.InstallStatus = InstallStatus.Failed;
                Logger.LogError(e, string.Format(Properties.Resources.ErrorInstalling, dvd.Id));
                errorCode = ErrorCode.TOOL_FAIL_PRODUCT_INSTALL;
            }

            return errorCode;
        }

        /// <summary>
        /// This method will return a Boolean value indicating the success or failure of IniFile generation process.
        /// </summary>
        public bool GenerateIniFiles(IList<DvdInfo> dvdInfo)
        {
            // CreateDirectory also returns the folder if it already exists, so repeated runs reuse
            // it. The method has no false path, and any exception from creating the folder or
            // writing a file propagates to the caller.
            var iniFolderPath = Directory.CreateDirectory(Global.IniFolder).FullName;
            foreach (var dvd in dvdInfo)
            {
                configurationWriter.WriteToIniFile(iniFolderPath, dvd);
            }

            return true;
        }

        /// <summary>
        /// This method is responsible for integrating the earlier MATLAB version again into the intended MATLAB version. 
        /// </summary>
        public ErrorCode AddMatlabIntegration(List<MatlabIntegration> matlabIntegrations)
        {
            // Starts at success. The code is replaced only when a configuration call reports a
            // non-success exit code.
            var errorCode = ErrorCode.TOOL_SUCCESS;

            // A null or empty list counts as success, so callers can pass in whatever list they
            // collected.
            if (matlabIntegrations == null || matlabIntegrations.Count == 0)
            {
                return errorCode;
            }

            //Adding Matlab integration in ConfigureMatlab
            foreach (var matlabInt in matlabIntegrations.Where(m => m.IsIntegrated))
            {

                // Only integrations marked IsIntegrated reach this call. Entries marked not
                // integrated are handled by removal in ConfigureMatlabIntegrations.
                var isSuccess = InstallationManagerApi.ConfigureMatlabIntegration(matlabInt, out var exitCode);

                // The exit code and the boolean result are tracked separately. A call that returns
                // true with a non-success code keeps that code while the loop continues.
                if (exitCode != ErrorCode.TOOL_SUCCESS)
                {
                    errorCode = exitCode;
                }

                // The loop stops at the first call that reports failure. For A ok, B failing and C
                // pending, B's code is returned and C is never attempted.
                if (!isSuccess)
                {
                    break;
                }
            }

            return errorCode;
        }

        /// <summary>
        /// Collects the MATLAB integrations of every installation in the configuration, configures
        /// the integrated ones, and only if all succeed asks the API to remove the ones marked not
        /// integrated. A null InstallationsConfiguration gives a null list. AddMatlabIntegration
        /// treats that as success, and the removal call then receives null.
        /// </summary>
        public ErrorCode ConfigureMatlabIntegrations()
        {
            var result = ErrorCode.TOOL_SUCCESS;
            Logger.LogInfo(Properties.Resources.LineBreak);
            Logger.LogInfo(Properties.Resources.ConfiguringMatlab);

            // Adding Matlab integration by iterating through the InstallConfiguration.yaml
            var matlabIntegrations = GlobalConfiguration.InstallationsConfiguration?
                .Where(i => i.MatlabIntegrations != null).SelectMany(p => p.MatlabIntegrations).ToList();

            result = AddMatlabIntegration(matlabIntegrations);

            // On failure the removal step is skipped and the failing code is returned right away.
            if (result != ErrorCode.TOOL_SUCCESS)
            {
                return result;
            }

            //Remove shipped unwanted MATLAB versions [not present in InstallConfiguration.yaml; not integrated, else code does nothing]
            InstallationManagerApi.RemoveMatlabIntegrations(matlabIntegrations
                ?.Where(m => !m.IsIntegrated).ToList());

            Logger.LogInfo(Properties.Resources.LineBreak);
            return result;
        }

        /// <summary>
        /// Fills SystemSpaceRequired and TargetSpaceRequired from the collector for each selected
        /// DVD that has a root path. A DVD without a root path keeps its previous values, and the
        /// space totals still add them.
        /// </summary>
        internal void UpdateDiscCostForDvds()
        {
            //Update required installation size in bytes
            foreach (var dvd in GlobalConfiguration.ListOfMainSetups.Where(d => d.ProductSets.Any(p => p.IsInstalled)))
            {
                if (!string.IsNullOrWhiteSpace(dvd.RootPath))
                {
                    installationSourceDataCollector.GetDiskCost(dvd, out long systemSpaceRequired, out long targetSpaceRequired);
                    dvd.SystemSpaceRequired = systemSpaceRequired;
                    dvd.TargetSpaceRequired = targetSpaceRequired;
                }
            }
        }

        /// <summary>
        /// Applies a non-empty targetPath to every selected DVD, overriding each DVD's own
        /// directory, then validates each one in turn. The loop stops at the first invalid
        /// directory, so later DVDs are neither overridden nor validated.
        /// </summary>
        private ErrorCode UpdateAndValidateTargetDirectory(string targetPath)
        {
            var errorCode = ErrorCode.TOOL_SUCCESS;

            foreach (var dvd in GlobalConfiguration.ListOfMainSetups.Where(d => d.ProductSets.Any(p => p.IsInstalled)))
            {
                //If a target path is given, use it as the target directory of the DVD.
                dvd.TargetDirectory = string.IsNullOrEmpty(targetPath)
                    ? dvd.TargetDirectory
                    : targetPath;
                Logger.LogInfo(Properties.Resources.LineBreak);
                Logger.LogInfo(string.Format(Properties.Resources.ValidatingTargetPath, dvd.TargetDirectory, dvd.Id));

                // The validator's message explains the rejection and is logged as the error before
                // TOOL_FAIL_INVALID_TARGET_DIRECTORY is returned.
                if (!Validator.ValidateTargetDirectory(dvd.TargetDirectory, out var validationMessage))
                {
                    Logger.LogError(validationMessage);
                    Logger.LogInfo(Properties.Resources.LineBreak);
                    errorCode = ErrorCode.TOOL_FAIL_INVALID_TARGET_DIRECTORY;
                    return errorCode;
                }
            }

            return errorCode;
        }

        /// <summary>
        /// Checks every main setup, selected or not, in list order. The root folder must exist, and
        /// the validator must accept the root together with root plus FolderName. Each DVD that
        /// passes is switched to Repair. The first failure returns at once and leaves the later
        /// DVDs' command type unchanged.
        /// </summary>
        private ErrorCode ValidateDvdRootPath()
        {
            foreach (var dvd in GlobalConfiguration.ListOfMainSetups)
            {
                // Check if source of installation exists
                if (!Directory.Exists(dvd.RootPath))
                {
                    Logger.LogError(string.Format(Properties.Resources.InstallationSourceDoesNotExist, dvd.RootPath, dvd.Id));
                    return ErrorCode.TOOL_FAIL_VALIDATE_INSTALLATION_SOURCE;
                }

                if (!Validator.ValidateInstallationSource(dvd.RootPath, Path.Combine(dvd.RootPath, dvd.FolderName), out var validationMessage))
                {
                    Logger.LogError(validationMessage);
                    return ErrorCode.TOOL_FAIL_VALIDATE_INSTALLATION_SOURCE;
                }

                dvd.CommandType = CommandType.Repair;
            }
            return ErrorCode.TOOL_SUCCESS;

        }

        /// <summary>
        /// Compares the EULA objects in GlobalConfiguration.GlobalListOfEulas to those which belong to any of the selected DVDs.
        /// EULAs with matching acceptance value are updated in the selected DVDs.
        /// This updates the YAML configuration. 
        /// EULA acceptance from MockingEula.xml is enforced.
        /// </summary>
        public void UpdateEulasFromGlobalList()
        {
            // Only DVDs with a selected product have their EULAs collected and updated. Unselected
            // DVDs keep whatever EULA data they carry.
            foreach (var dvd in GlobalConfiguration.ListOfMainSetups.Where(d => d.ProductSets.Any(p => p.IsInstalled)))
            {
                // Collect EULA from source DVD
                installationSourceDataCollector.CollectEulaInfoFromSourceDvd(dvd, new[] { Path.Combine(dvd.RootPath, dvd.FolderName) });

                // A DVD whose Eulas is still null after collection has nothing to update and is
                // skipped.
                if (dvd.Eulas == null)
                {
                    continue;
                }

                // Iterate through EULAs in the entire DVD container
                foreach (var eula in (from eula in dvd.Eulas
                                      where GlobalConfiguration.GlobalListOfEulas.Any(e => e.Name == eula.Name)
                                      select eula))
                {
                    // If a mocking object was read from MockingEula.xml: EULA object must match for acceptance update
                    if (GlobalConfiguration.GlobalListOfEulas.Any(e => e.Name == eula.Name && e.Version == eula.Version))
                    {
                        // An exact Name and Version match copies the global acceptance, which may
                        // be true, false or null, over the DVD's own value.
                        eula.Acceptance = GlobalConfiguration.GlobalListOfEulas.Find(e => e.Name == eula.Name && e.Version == eula.Version)?.Acceptance;
                    }

                    // If the EULA is new: EULA acceptace from GlobalConfiguration.GlobalListOfEulas must be updated into the YAML if the source info matches
                    if (eula.Acceptance != true && !string.IsNullOrWhiteSpace(eula.SourceInfo) && File.Exists(eula.SourceInfo))
                    {
                        // A fallback for EULAs that are still not accepted and have an existing
                        // source file. A global entry with the same Name whose source file is
                        // byte-for-byte identical supplies the acceptance. If none matches, Find
                        // returns null and Acceptance becomes null. Each comparison reads both
                        // files completely.
                        eula.Acceptance = GlobalConfiguration.GlobalListOfEulas.Find(e => e.Name == eula.Name && File.Exists(e.SourceInfo) && File.ReadAllBytes(eula.SourceInfo).SequenceEqual(File.ReadAllBytes(e.SourceInfo)))?.Acceptance;
                    }
                }
            }
        }

        /// <summary>
        /// Reconciles the configuration's selection with the DVDs and patches already installed.
        /// Each selected DVD found on the system becomes an Update. Whether its products stay
        /// selected depends on the clean option and on how the selected and installed product names
        /// overlap. The patch selection is adjusted at the end.
        /// </summary>
        public void MergeExistingConfigurationToCurrent(Interfaces.Enum.Clean clean)
        {
            // Reads installed DVDs limited to the configuration's root paths. If the read does not
            // succeed, neither the DVD selection nor the patch selection is changed, because the
            // patch step at the end is skipped too.
            if (ReadInstalledDvds(InstallPathProvider?.GetInstallationPaths(),
                GlobalConfiguration.ListOfMainSetups.Select(d => d.RootPath).ToList(), true, out var systemDvdList, true) != ErrorCode.TOOL_SUCCESS)
            {
                return;
            }

            Logger.LogInfo(Properties.Resources.LineBreak);

            foreach (var dvd in GlobalConfiguration.ListOfMainSetups)
            {
                // DVDs with nothing selected are not merged, so they stay unselected and are not
                // installed.
                if (dvd.ProductSets.All(p => !p.IsInstalled))
                {
                    continue; //Skipping default value of IsInstalled
                }

                // A selected DVD that is not found on the system keeps its command type and
                // selection and is installed fresh.
                var dvdInfo = systemDvdList?.FirstOrDefault(d => dvd.Id == d.Id);

                if (dvdInfo == null)
                {
                    continue;
                }

                dvd.CommandType = CommandType.Update;
                if (clean == Interfaces.Enum.Clean.None || clean == Interfaces.Enum.Clean.Changed)
                {
                    var newProducts = dvd.ProductSets.Where(p => p.IsInstalled).ToList();
                    var existingProducts = dvdInfo.ProductSets.Where(p => p.IsInstalled).ToList();
                    // True when every selected product name is already installed. For example,
                    // selected {A} with installed {A, B} passes, while selected {A, C} with
                    // installed {A} does not.
                    if (!newProducts.Select(p => p.Name).Except(existingProducts.Select(product => product.Name)).Any())
                    {
                        var productsToRemove = existingProducts.Where(p => newProducts.All(product => product.Name != p.Name)).ToList();

                        // Under Changed, installed products that are no longer selected keep the
                        // DVD in the install list as an update, with its selection exactly as
                        // configured.
                        if (clean == Interfaces.Enum.Clean.Changed && productsToRemove.Any())
                        {
                            foreach (var productSet in dvd.ProductSets.Where(p => productsToRemove.Any(existingProduct => existingProduct.Name == p.Name)))
                            {
                                productSet.IsInstalled = false;
                            }

                            continue;
                        }

                        // Every requested product is already present, so the whole DVD is
                        // deselected and no setup runs for it. The skip is logged.
                        dvd.ProductSets.ForEach(p => p.IsInstalled = false);
                        Logger.LogInfo(string.Format(Properties.Resources.SkippedSetupInfo, dvd.Id));

                        continue;
                    }
                }

                // Except under Changed, products installed on the system but not selected are
                // selected as well, so the update keeps them. Under Changed, unselected products
                // stay off.
                if (clean != Interfaces.Enum.Clean.Changed)
                {
                    foreach (var productSet in dvd.ProductSets.Where(p => !p.IsInstalled))
                    {
                        productSet.IsInstalled = dvdInfo.ProductSets.Any(p => p.Name == productSet.Name && p.IsInstalled);
                    }
                }
            }

            DeselectExistingPatches(clean);
        }

        /// <summary>
        /// For None and Changed, deselects configured patches whose Name and Version are already
        /// installed, so they are not installed again. With All or List, every selected patch stays
        /// selected.
        /// </summary>
        public void DeselectExistingPatches(Interfaces.Enum.Clean clean)
        {
            switch (clean)
            {
                case Interfaces.Enum.Clean.None:
                case Interfaces.Enum.Clean.Changed:
                    var existingPatches = PatchDataCollector.GetInstalledPatches();

                    // Finding name of the patch if it is NULL
                    PatchDataCollector.FindMissingNameOfPatches(existingPatches.Where(p => string.IsNullOrWhiteSpace(p.Name)));

                    // Only selected patches are compared. A match on both Name and Version
                    // deselects the patch, while a different version of the same patch stays
                    // selected.
                    foreach (var patch in GlobalConfiguration.ListOfPatches.Where(p => p.IsInstalled))
                    {
                        if (!existingPatches.Any(p => p.Name == patch.Name && p.Version == patch.Version))
                        {
                            continue;
                        }

                        patch.IsInstalled = false;
                        Logger.LogInfo(string.Format(Properties.Resources.PatchSkippedInfo, patch.Name));
                    }

                    break;
            }
        }

        /// <summary>
        /// Adds up the system-drive space over the selected DVDs and groups their target space by
        /// the drive root of each TargetDirectory. For example, two DVDs on D: needing 5 and 3 give
        /// D: = 8.
        /// </summary>
        private void CalculateSpaceRequiredForProducts(ref long totalSystemSpace, ref Dictionary<string, long> dictTargets)
        {
            foreach (var dvd in GlobalConfiguration.ListOfMainSetups.Where(dvdInfo => dvdInfo.ProductSets.Any(p => p.IsInstalled)))
            {
                totalSystemSpace += dvd.SystemSpaceRequired;

                // DriveInfo is built from the path root, so all directories on the same drive
                // share one dictionary entry under that drive's Name.
                var targetDrive = new DriveInfo(Path.GetPathRoot(dvd.TargetDirectory));
                if (dictTargets.ContainsKey(targetDrive.Name))
                {
                    dictTargets[targetDrive.Name] += dvd.TargetSpaceRequired;
                }
                else
                {
                    dictTargets.Add(targetDrive.Name, dvd.TargetSpaceRequired);
                }
            }
        }

        /// <summary>
        /// Builds a required-space map per drive from the copy target, the product targets and the
        /// system requirement, then checks each drive. The first non-success code is kept. Example:
        /// copying to E: needs 10, products need 4 on E: and 2 on D:, and 1 on the system drive C:.
        /// C: is checked alone with 1, E: with 14 and D: with 2.
        /// </summary>
        private ErrorCode CalculateDiskSpace(string copyToPath)
        {
            var totalSystemSpace = 0L;
            var dictTargets = new Dictionary<string, long>(); //disk and space required
            var errorCode = ErrorCode.TOOL_SUCCESS;

            // Must run first, because the product totals below read the sizes this call has just
            // filled in.
            UpdateDiscCostForDvds();

            // A copy target is counted only when copyToPath is given. The setup sizes are charged
            // to the copy drive.
            if (!string.IsNullOrWhiteSpace(copyToPath))
            {
                var spaceForSetups = CalculateSpaceRequiredForSetups();
                var driveToCopy = new DriveInfo(Path.GetPathRoot(copyToPath));

                if (dictTargets.ContainsKey(driveToCopy.Name))
                {
                    dictTargets[driveToCopy.Name] += spaceForSetups;
                }
                else
                {
                    dictTargets.Add(driveToCopy.Name, spaceForSetups);
                }
            }

            // Get Drive letter where product has to be installed and set flag to false.
            CalculateSpaceRequiredForProducts(ref totalSystemSpace, ref dictTargets);

            // Include system requirements to prevent a full drive afterwards.
            var driveWithLeastSpace = new DriveInfo(Global.SystemDrive);
            // When the system drive is also a target drive, the system requirement is added to
            // that entry, so the drive is checked once for the combined total.
            if (dictTargets.ContainsKey(driveWithLeastSpace.Name))
            {
                dictTargets[driveWithLeastSpace.Name] += totalSystemSpace;
            }
            else
            {
                // When the system drive is not a target, it is checked on its own here, and its
                // result becomes the first code kept.
                errorCode = Util.CompareRequiredAndAvailableSpace(Global.SystemDrive, totalSystemSpace, Logger);
            }

            // Check installation/update space for each specified drive and evaluate the global error code
            foreach (var dictionaryEntry in dictTargets)
            {
                var spaceCheckingForDrive = Util.CompareRequiredAndAvailableSpace(dictionaryEntry.Key,
                    dictionaryEntry.Value, Logger);
                // Every drive is still checked and logged, but only the first failure becomes the
                // result.
                if (errorCode == ErrorCode.TOOL_SUCCESS)
                {
                    errorCode = spaceCheckingForDrive;
                }
            }

            return errorCode;
        }

        /// <summary>
        /// Logs each installation as active or inactive and returns the GUIDs of the active ones. A
        /// null list from the API gives an empty result. InstallPatches uses the GUIDs captured
        /// before patching to restore the active set afterwards.
        /// </summary>
        private IList<string> DisplayCurrentSystemStatus()
        {
            var listOfInstallationGuidAdditions = new List<string>();
            var listOfInstallations = InstallationManagerApi.GetInstallationSets();
            if (listOfInstallations == null)
            {
                return listOfInstallationGuidAdditions;
            }

            foreach (var installation in listOfInstallations)
            {
                if (installation.IsActive)
                {
                    listOfInstallationGuidAdditions.Add(installation.GUID);
                    Logger.LogInfo(string.Format(Properties.Resources.ActiveInfo, installation.DisplayName));
                }
                else
                {
                    Logger.LogInfo(string.Format(Properties.Resources.InactiveInfo, installation.DisplayName));
                }
            }

            return listOfInstallationGuidAdditions;
        }

        /// <summary>
        /// Prints, between begin and end markers, what the command will do: clean removals, copy
        /// actions when a copy path is given, pre-install actions, setups, selected patches,
        /// post-install actions, MATLAB integrations and, for Install, license servers. Repair
        /// prints the same sections except the actions, copy and license servers.
        /// </summary>
        public void ShowSummaryActions(GlobalConfiguration configuration, CommandType commandType, string copyToPath, Interfaces.Enum.Clean clean)
        {
            Logger.LogInfo(Properties.Resources.LineBreak);
            Logger.LogInfo(Properties.Resources.SummaryBegin);
            Logger.LogInfo(Properties.Resources.EmptyLine);

            // The clean summary is printed first, so removals appear before anything that will be
            // installed.
            ShowSummaryCleanActions(configuration, clean);

            // Print summary of the copy actions.
            if (!string.IsNullOrWhiteSpace(copyToPath))
            {
                dtsConfigurationCloner.ShowSummaryCopyActions(configuration, copyToPath, false);
            }

            if (commandType == CommandType.Install)
            {
                Logger.LogInfo(Properties.Resources.SoftwaresInstalled);
            }
            else if (commandType == CommandType.Repair)
            {
                Logger.LogInfo(Properties.Resources.SotwaresRepaired);
            }
            Logger.LogInfo(Properties.Resources.EmptyLine);

            // Pre- and post-install actions are listed only for Install, only when actions are
            // configured, and only those marked IsInstalled.
            if (commandType == CommandType.Install && configuration.InstallActions != null)
            {
                // Print summary of the pre-install actions.
                displayHandler.DisplaySummaryPreInstallActions(configuration.InstallActions
                    .Where(p => p.IsInstalled && p.Action == Data.Action.Pre).ToList());
            }

            // Print summary of the setups.
            displayHandler.DisplaySummarySetups(configuration.ListOfMainSetups);

            // Print summary of the patches.
            displayHandler.DisplaySummaryPatches(configuration.ListOfPatches.Where(p => p.IsInstalled).ToList());

            if (commandType == CommandType.Install && configuration.InstallActions != null)
            {
                // Print summary of the post-install actions.
                displayHandler.DisplaySummaryPostInstallActions(configuration.InstallActions
                    .Where(p => p.IsInstalled && p.Action == Data.Action.Post).ToList());
            }

            // Print summary of the Matlab integrations.
            displayHandler.DisplaySummaryMatlab(configuration.InstallationsConfiguration.Where(i => i.MatlabIntegrations != null).SelectMany(p => p.MatlabIntegrations).ToList());

            // License servers are listed only for Install, and only when at least one is
            // configured.
            if (commandType == CommandType.Install)
            {
                // Print summary of the license servers.
                if (configuration.ListOfLicenseServers?.Count > 0)
                {
                    displayHandler.DisplaySummaryLicenseServers(configuration.ListOfLicenseServers);
                }
            }

            Logger.LogInfo(Properties.Resources.EmptyLine);

            Logger.LogInfo(Properties.Resources.SummaryEnd);
            Logger.LogInfo(Properties.Resources.LineBreak);
        }

        /// <summary>
        /// Lists what the clean option will remove. The DVD selection follows RemoveInstallations:
        /// All lists every installed DVD, List lists the configuration's selected DVDs, and Changed
        /// lists installed DVDs that are absent or unselected. Patches are listed only under
        /// Changed: each installed patch description whose Name and Version no selected patch
        /// shares.
        /// </summary>
        private void ShowSummaryCleanActions(GlobalConfiguration configuration, Interfaces.Enum.Clean clean)
        {
            List<DvdInfo> dvdInfos = new List<DvdInfo>();
            List<Patch> patchesToRemove = new List<Patch>();

            switch (clean)
            {
                case Interfaces.Enum.Clean.All:
                    // Remove dvd info
                    ReadInstalledDvds(InstallPathProvider.GetInstallationPaths(), null, false, out var dvdCollection);
                    // The read's error code is ignored, and the out list is used exactly as
                    // returned.
                    dvdInfos = dvdCollection;
                    break;
                case Interfaces.Enum.Clean.List:
                    dvdInfos = configuration.ListOfMainSetups.FindAll(d => d.ProductSets.Any(p => p.IsInstalled));
                    break;
                case Interfaces.Enum.Clean.Changed:
                    dvdInfos = GetInstalledDvdList(InstallPathProvider.GetInstallationPaths())
                      .FindAll(d => configuration.ListOfMainSetups.All(dvd => dvd.Id != d.Id ||
                                   (dvd.Id == d.Id && dvd.ProductSets.All(p => !p.IsInstalled))));

                    // The patches the configuration will install. An installed patch is listed for
                    // removal only when none of these matches its Name and Version.
                    var patchesToInstall = configuration.ListOfPatches.FindAll(p => p.IsInstalled);
                    // Get the patches which is not needed and remove the same from the system
                    foreach (var path in InstallPathProvider.GetInstallationPaths())
                    {

                        if (!Directory.Exists(path))
                        {
                            continue;
                        }

                        Logger.LogInfo(string.Format(Properties.Resources.ReadingFilesFromFolder, path));
                        // Every patch description file found in any subfolder of an existing
                        // installation path is read, so each installed patch is compared once per
                        // description file.
                        var listOfFilePath = Directory.GetFiles(path, Global.PatchDescriptionXml, SearchOption.AllDirectories);
                        foreach (var filePath in listOfFilePath)
                        {
                            var existingPatch = PatchDataCollector.CollectPatchInfo(filePath);
                            if (!patchesToInstall.Any(p => p.Name == existingPatch.Name && p.Version == existingPatch.Version))
                            {
                                patchesToRemove.Add(existingPatch);
                            }
                        }
                    }
                    break;
            }

            foreach (var dvd in dvdInfos)
            {
                Logger.LogInfo(string.Format(Properties.Resources.UninstallDvd, dvd.Id));
            }

            foreach (var patch in patchesToRemove)
            {
                Logger.LogInfo(string.Format(Properties.Resources.UninstallPatch, patch.Name));
            }
        }


        /// <summary>
        /// Prints the name and version of every patch passed in as available to install. The list
        /// is printed as given, with no filtering by IsInstalled.
        /// </summary>
        public void ShowSummaryUpdateActions(List<Patch> listOfPatches)
        {
            Logger.LogInfo(Properties.Resources.LineBreak);
            Logger.LogInfo(Properties.Resources.SummaryBegin);
            Logger.LogInfo(Properties.Resources.EmptyLine);

            // Print all the patches that are available and could be installed
            Logger.LogInfo(Properties.Resources.PatchesToInstall);
            foreach (var patch in listOfPatches)
            {
                Logger.LogInfo(string.Format(Properties.Resources.PatchUpdateInfo, patch.Name, patch.Version));
            }

            Logger.LogInfo(Properties.Resources.EmptyLine);

            Logger.LogInfo(Properties.Resources.SummaryEnd);
            Logger.LogInfo(Properties.Resources.LineBreak);
        }

        /// <summary>
        /// Looks for the patch file first at its own Path combined with Name and then in
        /// downloadFolder, updating patch.Path when it is found. If neither exists, the patch info
        /// message is shown and errorCode becomes TOOL_FAIL_PATCH_DOWNLOAD. When the patch is
        /// found, errorCode is left as it was passed in.
        /// </summary>
        public void CheckIfPatchAvailableLocally(Patch patch, string downloadFolder, ref ErrorCode errorCode)
        {
            if (patch.Path != null && File.Exists(Path.Combine(patch.Path, patch.Name)))
            {
                patch.Path = Path.Combine(patch.Path, patch.Name);
            }
            else if (File.Exists(Path.Combine(downloadFolder, patch.Name)))
            {
                patch.Path = downloadFolder;
            }
            else
            {
                displayHandler.DisplayPatchInfoMessage(patch);
                errorCode = ErrorCode.TOOL_FAIL_PATCH_DOWNLOAD;
            }
        }

        /// <summary>
        /// Checks if a patch is available locally (either at its own path or in the given folder).
        /// If the patch is found in the given folder, its path member is updated to that folder.
        /// </summary>
        /// <param name="patch">Patch information to check</param>
        /// <param name="folderToCheck">Folder path where the patch is looked for</param>
        /// <returns>True: Found the patch. False: not found</returns>
        public bool CheckAndUpdateIfPatchAvailableLocally(Patch patch, string folderToCheck)
        {
            var isPatchAvailableLocally = false;
            // A null Path skips the first lookup. A patch found at its own location keeps its Path
            // unchanged.
            var isPatchAvailableInPatchesFolder = patch.Path != null && File.Exists(Path.Combine(patch.Path, patch.Name));
            if (isPatchAvailableInPatchesFolder)
            {
                isPatchAvailableLocally = true;
            }
            else if (File.Exists(Path.Combine(folderToCheck, patch.Name)))
            {
                patch.Path = folderToCheck;
                isPatchAvailableLocally = true;
            }

            return isPatchAvailableLocally;
        }

        /// <summary>
        /// Download the patches.
        /// </summary>
        public ErrorCode DownloadPatches(List<Patch> listPatches)
        {
            // Failures do not stop the loop, so every patch is tried. The last failing code is
            // returned, or success if none failed.
            var errorCode = ErrorCode.TOOL_SUCCESS;
            foreach (var patch in listPatches)
            {
                // Patches already present at Path/Name are left untouched, with no lookup or
                // download.
                if (string.IsNullOrWhiteSpace(patch.Path) || !File.Exists(Path.Combine(patch.Path, patch.Name)))
                {
                    if (!CheckAndUpdateIfPatchAvailableLocally(patch, Global.DownloadsFolder))
                    {
                        // Without a user folder this is the default downloads folder again, so the
                        // second lookup repeats the first one.
                        var downloadFolder = string.IsNullOrWhiteSpace(DownloadFolder)
                                ? Global.DownloadsFolder
                                : DownloadFolder;
                        if (!CheckAndUpdateIfPatchAvailableLocally(patch, downloadFolder))
                        {
                            // Downloads only after both local lookups have failed, into the user
                            // folder or the default one.
                            var localErrorCode = DownloadPatch(patch, downloadFolder);
                            if (localErrorCode != ErrorCode.TOOL_SUCCESS)
                            {
                                errorCode = localErrorCode;
                            }
                        }
                    }
                }
            }

            return errorCode;
        }

        /// <summary>
        /// Tries the sources in order. Patches with SmsRequired set must already be local.
        /// Otherwise the DownloadUrl is tried as a local file (with or without .exe), as the local
        /// path of a file URI, and as a folder holding the patch, and the last resort is a web
        /// download into downloadToFolder. The first source found sets patch.Path and returns
        /// success.
        /// </summary>
        public ErrorCode DownloadPatch(Patch patch, string downloadToFolder)
        {
            var errorCode = ErrorCode.TOOL_SUCCESS;
            var downloadDestination = Path.Combine(downloadToFolder, patch.Name);
            var fileWithVersion = new FileInfo(downloadDestination);
            // Stays null for a DownloadUrl that is not a valid absolute URI; the URI-based checks
            // below are then skipped.
            Uri.TryCreate(patch.DownloadUrl, UriKind.Absolute, out var destinationUri);

            // Patches with SmsRequired set are never downloaded. They must already be in their own
            // folder or in downloadToFolder.
            if (patch.SmsRequired)
            {
                CheckIfPatchAvailableLocally(patch, downloadToFolder, ref errorCode);
            }
            else if (File.Exists(patch.DownloadUrl) ||
                     File.Exists(patch.DownloadUrl + ".exe"))
            {
                // When the DownloadUrl itself names an existing file, its directory becomes the
                // patch path. The .exe form is also accepted, and the patch name is not changed.
                patch.Path = Path.GetDirectoryName(patch.DownloadUrl);
            }
            else if (destinationUri != null && (File.Exists(destinationUri.LocalPath) ||
                     File.Exists(destinationUri.LocalPath + ".exe")))
            {
                patch.Path = Path.GetDirectoryName(destinationUri.LocalPath);
            }
            else if (destinationUri != null && File.Exists(Path.Combine(destinationUri.LocalPath, patch.Name)))
            {
                // The DownloadUrl is a folder, given as a URI, that already holds a file named
                // after the patch. That folder becomes the patch path.
                patch.Path = destinationUri.LocalPath;
            }
            else if (File.Exists(Path.Combine(patch.DownloadUrl, patch.Name)))
            {
                patch.Path = patch.DownloadUrl;
            }
            else if (Uri.IsWellFormedUriString(patch.DownloadUrl, UriKind.RelativeOrAbsolute) && WebRequestHandler.DownloadFile(patch.DownloadUrl,
                         downloadDestination, out var contentType) == ErrorCode.TOOL_SUCCESS)
            {
                // An HTML response is reported as a login-required error and is not validated. The
                // file is then deleted below.
                if (contentType == "text/html")
                {
                    Logger.LogError(string.Format(Properties.Resources.PatchRequiresLoginError, fileWithVersion.FullName));
                }
                else
                {
                    // The download is checked against patch.Version. On a match, Path and Name are
                    // taken from the downloaded file and success is returned, skipping the
                    // deletion.
                    if (Util.ValidateDownloadedFile(fileWithVersion.FullName, patch.Version))
                    {
                        patch.Path = fileWithVersion.Directory?.FullName;
                        patch.Name = fileWithVersion.Name;
                        return errorCode;
                    }

                    Logger.LogError(string.Format(Properties.Resources.PatchVersionMismatchError, fileWithVersion.FullName, patch.Version));
                }

                try
                {
                    // Rejected downloads are removed. A failure to delete is only logged as a
                    // warning, and the result is still a download failure.
                    File.Delete(fileWithVersion.FullName);
                }
                catch (Exception ex)
                {
                    Logger.LogWarning(string.Format(Properties.Resources.ErrorRemovingInstaller, patch.Name,
                        downloadToFolder, ex.Message));
                }

                // Directs the user to the patch's own InformationUrl or, when that is blank, to a
                // fixed default page, naming the patch in both cases.
                Logger.LogInfo(string.IsNullOrWhiteSpace(patch.InformationUrl) ? string.Format(Properties.Resources.VisitForPatchInfo, "https://patches.example/go/patches", patch.Name) : string.Format(Properties.Resources.VisitForPatchInfo, patch.InformationUrl, patch.Name));
                errorCode = ErrorCode.TOOL_FAIL_PATCH_DOWNLOAD;
            }
            else
            {
                // Reached when the DownloadUrl is not a well-formed URI or the web download did
                // not succeed.
                Logger.LogError(string.Format(Properties.Resources.PatchDownloadFailed, patch.Name));
                errorCode = ErrorCode.TOOL_FAIL_PATCH_DOWNLOAD;
            }

            return errorCode;
        }

        /// <summary>
        /// Runs the patch setup at Path combined with Name and records InstallStatus as Success or
        /// Failed. A non-zero exit code or an exception sets errorCode to TOOL_FAIL_PATCH_INSTALL,
        /// and errorCode is never reset to success, so one failure marks the whole patch phase as
        /// failed.
        /// </summary>
        private void InstallPatch(Patch patch, ref ErrorCode errorCode, string captionToDisplay, double progressValue, string progressText)
        {
            try
            {
                Logger.StartBuffering(); // Start buffering until the installation has been completed.
                Logger.LogInfo(Properties.Resources.EmptyLine);
                Logger.LogInfo(string.Format(Properties.Resources.InstallingPatch, patch.Name));
                Logger.LogInfo(Properties.Resources.PatchLogBegin);

                // Calling the patch setup with the proper parameters to install the patch.
                var exitCode = InstallSetupProvider.InvokePatchSetup(Path.Combine(patch.Path, patch.Name), captionToDisplay, progressValue, progressText);

                if (exitCode == 0)
                {
                    patch.InstallStatus = InstallStatus.Success;
                    Logger.LogInfo(string.Format(Properties.Resources.FinishedInstallingPatch, patch.Name, patch.Version, patch.Product, exitCode));
                }
                else
                {
                    patch.InstallStatus = InstallStatus.Failed;
                    Logger.LogInfo(Properties.Resources.PatchLogBegin);
                    Logger.LogWarning(string.Format(Properties.Resources.FailedInstallingPatch, patch.Name, exitCode));
                    Logger.LogInfo(Properties.Resources.PatchLogEnd);
                    errorCode = ErrorCode.TOOL_FAIL_PATCH_INSTALL;
                }

                Logger.LogInfo(Properties.Resources.PatchLogEnd);
                Logger.StopBuffering();
                // The same fixed three-second pause as after each DVD setup, here after each
                // patch.
                Thread.Sleep(3000);
            }
            catch (Exception e)
            {
                // An exception is logged and the patch is marked Failed, but it is not rethrown,
                // so the remaining patches are still installed.
                patch.InstallStatus = InstallStatus.Failed;
                Logger.LogError(e, string.Format(Properties.Resources.ErrorInstalling, patch.Name));
                errorCode = ErrorCode.TOOL_FAIL_PATCH_INSTALL;
            }
        }

        /// <summary>
        /// Goes through all configured patches in order. Patches with a null Path are skipped
        /// without any status or log. Selected patches whose file is missing are logged and skipped
        /// without a status change. Each remaining selected patch has its product's installation
        /// activated first and is then installed. Unselected patches with a path are marked
        /// NotProcessed.
        /// </summary>
        private void HandlePatches(ref ErrorCode errorCode)
        {
            var progress = 0;
            // The denominator counts every selected patch, including ones later skipped for a null
            // path or a missing file. With four selected patches, the texts run from Patch 1 of 4
            // to Patch 4 of 4.
            var totalInstalationsForProgress = GlobalConfiguration.ListOfPatches.Count(p => p.IsInstalled);

            foreach (var patch in GlobalConfiguration.ListOfPatches)
            {
                if (patch.Path != null)
                {
                    if (patch.IsInstalled)
                    {
                        if (!File.Exists(Path.Combine(patch.Path, patch.Name)))
                        {
                            Logger.LogError(string.Format(Properties.Resources.PatchUnavailable, patch.Name, patch.Path));
                            continue;
                        }

                        // The patch's product installation is activated before its setup runs.
                        // InstallPatches restores the previously active set afterwards.
                        InstallationManagerApi.ActivateInstallation(patch.MainProductCode);
                        var progressValue = (double)progress / totalInstalationsForProgress;
                        // A zero fraction is raised to 0.01, so the first patch gets 0.01 instead
                        // of 0. The next ones with four patches get 0.25, 0.5 and 0.75.
                        if (progressValue == 0)
                        {
                            progressValue = 0.01;
                        }
                        InstallPatch(patch, ref errorCode, string.Format(Properties.Resources.InstallingPatch, patch.Name, patch.Path), progressValue, $"Patch {progress + 1} of {totalInstalationsForProgress}");
                        progress++;
                    }
                    else
                    {
                        patch.InstallStatus = InstallStatus.NotProcessed;
                        Logger.LogInfo(string.Format(Properties.Resources.SkippedInstallingPatch, patch.Name, patch.IsInstalled));
                    }

                    Logger.LogInfo(Properties.Resources.LineBreak);
                }
            }
        }

        /// <summary>
        /// Captures which installations are active, installs the patches (each one activating its
        /// product), and logs the state. It then asks the API to restore the captured active set
        /// and logs the state again. The returned code reflects only the patch installs, not the
        /// activation changes.
        /// </summary>
        public ErrorCode InstallPatches()
        {
            var errorCode = ErrorCode.TOOL_SUCCESS;

            Logger.LogInfo(Properties.Resources.LineBreak);
            Logger.LogInfo(Properties.Resources.ProductsActiveBeforeInstall);
            var activeInstallations = DisplayCurrentSystemStatus();

            Logger.LogInfo(Properties.Resources.LineBreak);
            HandlePatches(ref errorCode);

            Logger.LogInfo(Properties.Resources.LineBreak);
            Logger.LogInfo(Properties.Resources.ProductsActiveAfterInstall);
            DisplayCurrentSystemStatus();

            Logger.LogInfo(Properties.Resources.LineBreak);
            // Receives the GUIDs that were active before patching, so activations made for
            // individual patches are undone according to that snapshot.
            InstallationManagerApi.ActivateAndDeactivateInstallations(activeInstallations);

            Logger.LogInfo(Properties.Resources.LineBreak);
            Logger.LogInfo(Properties.Resources.ProductsResetAfterInstall);
            DisplayCurrentSystemStatus();

            Logger.LogInfo(Properties.Resources.LineBreak);

            return errorCode;
        }


        /// <summary>
        /// Deletes from downloadFolder the setup file of every patch whose InstallStatus is
        /// Success, looked up by patch Name. Patches with any other status keep their files, and a
        /// failed delete is logged as a warning without stopping the loop.
        /// </summary>
        public void DeleteInstalledPatchSetups(List<Patch> patches, string downloadFolder)
        {
            foreach (var patch in patches.Where(p => p.InstallStatus == InstallStatus.Success))
            {
                try
                {
                    var fileToDelete = Path.Combine(downloadFolder, patch.Name);
                    // The existence check means a file missing from this folder, for example one
                    // stored elsewhere, is skipped without a warning.
                    if (File.Exists(fileToDelete))
                    {
                        File.Delete(fileToDelete);
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogWarning(string.Format(Properties.Resources.ErrorRemovingInstaller, patch.Name,
                        downloadFolder, ex.Message));
                }
            }
        }
    }
}
