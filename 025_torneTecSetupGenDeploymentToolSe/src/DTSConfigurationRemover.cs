/*
 * Uninstalls installed DVD setups, the installation manager and patches, using the providers
 * inherited from DTSController. RemoveInstallations reads the installed DVDs into
 * GlobalConfiguration.ListOfMainSetups. Remove and the private helpers read that list, so they
 * depend on it having run first. RemoveInstallations then removes explicitly listed ids,
 * everything, or the setups the user confirms one by one. It logs a summary first and, unless
 * preview is set, runs each DVD's master setup in uninstall mode. RemovePatches works on its own:
 * it scans the install folders for patch description files and runs the merged patch installer for
 * each patch not excluded.
 */
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Core;

/// <summary>
/// Deployment Tool Configure and Remove program.
/// </summary>
public class DTSConfigurationRemover: DTSController, IDtsConfigurationRemover
{
    /// <summary>
    /// Asks yes/no questions: once for the whole set in RemoveAllDvds, where force skips it, and
    /// once per setup in the interactive path of RemoveInstallations.
    /// </summary>
    private IUserFeedbackProvider _userFeedbackProvider;

    public DTSConfigurationRemover(IInstallationManagerApiProvider installationManagerApi, IMessageLogger logger,
            IInstallPathProvider installPathProvider, IInstallSetupProvider installSetupProvider,
            IWebRequestHandler webRequestHandler, ILicenseServerHandler licenseServerHandler,
            IGlobalConfigurationValidator validator, IInstallSessionDataCollector sessionDataCollector,
            IDtsPatchCollector patchDataCollector,
        IUserFeedbackProvider userFeedbackProvider)
            : base(installationManagerApi, logger, installPathProvider, installSetupProvider, webRequestHandler,
                  licenseServerHandler, validator, sessionDataCollector, patchDataCollector)
    {
        _userFeedbackProvider = userFeedbackProvider;
    }

    /// <summary>
    /// The all flag only adds the installation manager line to the printed list; this method
    /// removes nothing.
    /// </summary>
    public void ShowSummaryRemoveActions(IEnumerable<string> listDvdIds, bool all)
    {
        Logger.LogInfo(Resources.LineBreak);
        Logger.LogInfo(Resources.SummaryBegin);
        Logger.LogInfo(Resources.EmptyLine);
        Logger.LogInfo(Resources.SoftwaresRemoved);
        Logger.LogInfo(Resources.EmptyLine);
        foreach (var dvdId in listDvdIds)
        {
            Logger.LogInfo(string.Format(Resources.UninstallDvd, dvdId));
        }

        if (all)
        {
            Logger.LogInfo(string.Format(Resources.UninstallDvd, "INSTALLATION MANAGER"));
        }

        Logger.LogInfo(Resources.EmptyLine);
        Logger.LogInfo(Resources.SummaryEnd);
        Logger.LogInfo(Resources.LineBreak);
    }
    #region Private Methods

    /// <summary>
    /// The summary is printed before the preview check, so a preview run still shows the planned
    /// removals.
    /// </summary>
    private void RemoveSelectedDvds(ref List<ErrorCode> errorCodes, bool all,
        IEnumerable<string> listOfDvdIds, bool preview)
    {
        ShowSummaryRemoveActions(listOfDvdIds, all);
        if (preview)
        {
            return;
        }

        // Requested ids missing from the installed list only produce a warning. Remove filters by
        // the installed list, so they are skipped there as well. Example: requesting A,B with only
        // A installed warns about B and uninstalls A.
        var dvdNotFound = listOfDvdIds.Where(s => !GlobalConfiguration.ListOfMainSetups.Any(d => d.Id == s))
            .ToList();
        if (dvdNotFound.Any())
        {
            Logger.LogInfo(Resources.LineBreak);
            Logger.LogWarning(
                string.Format(Resources.DVDNotInstalled, string.Join(",", dvdNotFound)));
            Logger.LogInfo(Resources.LineBreak);
        }
        errorCodes.Add(Remove(listOfDvdIds));
    }

    private void RemoveAllDvds(ref List<ErrorCode> errorCodes, bool force, bool preview)
    {
        var listOfDvds = GlobalConfiguration.ListOfMainSetups.Select(d => d.Id).ToList();
        // Declining adds Success and returns, so a cancelled removal still reports success.
        if (force == false && !_userFeedbackProvider.RequestUserDecision(
                string.Format(Resources.ConfirmRemoveAll, string.Join(",", listOfDvds))))
        {
            errorCodes.Add(ErrorCode.Success);
            return;
        }
        ShowSummaryRemoveActions(listOfDvds, true);
        
        if (preview)
        {
            return;
        }

        errorCodes.Add(Remove(listOfDvds));
        // This checks the whole list, including the code from reading the installed DVDs, so any
        // earlier non-success result also stops the installation manager from being removed.
        if (!errorCodes.All(e => e == ErrorCode.Success))
        {
            Logger.LogInfo(Resources.LineBreak);
            Logger.LogError(Resources.RemoveAllFailed);
            Logger.LogInfo(Resources.LineBreak);
            return;
        }
        errorCodes.Add(RemoveInstallationManager());
    }

    #endregion

    #region Internal Methods

    public ErrorCode RemoveInstallations(bool all, bool force,
        IEnumerable<string> listOfDvdIds = null,
        bool verbose = false, bool showProgress = false, bool preview = false)
    {
        // Seeded with Success so that Max() never runs on an empty list. The overall result is the
        // highest ErrorCode value collected.
        List<ErrorCode> errorCodes = new List<ErrorCode> {ErrorCode.Success};
        InstallSetupProvider.Verbose = verbose;
        InstallSetupProvider.ShowProgress = showProgress;
        var installationFolders = InstallPathProvider.GetInstallationPaths();
        errorCodes.Add(ReadInstalledDvds(installationFolders, null, false, out var dvdInfos));
        // This pattern is true both when dvdInfos is null and when it is empty.
        if (dvdInfos is not {Count: > 0})
        {
            Logger.LogError(Resources.NoInstallationsFoundInTheSystem);
            errorCodes.Add(ErrorCode.InvalidInput);
            return errorCodes.Max();
        }

        // Remove and the helper methods below read the installed setups from this global list.
        GlobalConfiguration.ListOfMainSetups = dvdInfos;

        // An explicit non-empty id list takes priority over the all flag.
        if (listOfDvdIds != null && listOfDvdIds.Any())
        {
            RemoveSelectedDvds(ref errorCodes, all, listOfDvdIds, preview);
            return errorCodes.Max();
        }

        if (all)
        {
            RemoveAllDvds(ref errorCodes, force, preview);
            return errorCodes.Max();
        }

        // Interactive path: each installed setup is confirmed separately, and declined ones are
        // only logged as unchanged.
        List<string> selectedDvdsId = new List<string>();
        foreach (var setup in GlobalConfiguration.ListOfMainSetups)
        {
            if (_userFeedbackProvider.RequestUserDecision(
                    string.Format(Resources.ConfirmRemove, setup.Id)))
            {
                selectedDvdsId.Add(setup.Id);
            }
            else
            {
                Logger.LogInfo(string.Format(Resources.UnchangedDVD, setup.Id));
            }
        }
        ShowSummaryRemoveActions(selectedDvdsId,false);
        
        
        if (!preview)
        {
            // Returns only the Remove result, not the codes collected so far.
            return Remove(selectedDvdsId);
        }
        return errorCodes.Max();
    }

    /// <summary>
    /// Walks the installed setups in their stored order, not the order of the request. A failed DVD
    /// does not stop the loop. The result is MasterSetupError if any master setup returned a
    /// non-zero code, otherwise Success.
    /// </summary>
    private ErrorCode Remove(IEnumerable<string> listOfDvdsToRemove)
    {
        var counter = 0;
        var masterSetupErrorCode = ErrorCode.Success;
        foreach (var dvd in GlobalConfiguration.ListOfMainSetups.Where(d =>
                     listOfDvdsToRemove.Contains(d.Id)))
        {
            Logger.LogInfo(Resources.LineBreak);
            Logger.LogInfo(string.Format(Resources.StartingMasterSetup, dvd.RootPath));
            Logger.LogInfo(Resources.LineBreak);
            // Each DVD's log lines are written between StartBuffering and StopBuffering.
            Logger.StartBuffering();
            dvd.CommandType = CommandType.Uninstall;
            Logger.LogInfo(Resources.MasterLogBegin);
            // The progress fraction divides by the count of all installed setups, not only the
            // selected ones. Example: removing 2 of 4 installed DVDs passes 0 and then 0.25.
            int errorCode = InstallSetupProvider.InvokeMasterSetup(dvd,
                string.Format(Resources.RemovingDvd, dvd.Id),
                (double) counter / GlobalConfiguration.ListOfMainSetups.Count);

            if (errorCode == 0)
            {
                Logger.LogInfo(string.Format(Resources.RemoveSuccess, dvd.Id));
            }
            else
            {
                masterSetupErrorCode = ErrorCode.MasterSetupError;
                Logger.LogWarning(string.Format(Resources.RemoveFailed, dvd.Id));
            }

            Logger.LogInfo(Resources.MasterLogEnd);
            Logger.LogInfo(Resources.LineBreak);
            Logger.LogInfo(string.Format(Resources.FinishedUninstalling, dvd.Id, errorCode));
            // The pre-increment makes the reported progress 1-based, for example "1" of "4" after
            // the first DVD.
            Logger.LogInfo(string.Format(Resources.CurrentProgress, ++counter,
                GlobalConfiguration.ListOfMainSetups.Count));
            Logger.LogInfo(Resources.LineBreak);
            Logger.StopBuffering();
        }

        return masterSetupErrorCode;
    }

    /// <summary>
    /// Exit code 0 means removed, and the cached MSI file is then deleted if present. 1605, Windows
    /// Installer's code for an unknown product, is logged as not installed and counts as success.
    /// Any other code yields MasterSetupError.
    /// </summary>
    internal ErrorCode RemoveInstallationManager()
    {
        Logger.LogInfo(Resources.LineBreak);
        Logger.LogInfo(Resources.StartRemoveInstallationManager);
        Logger.LogInfo(Resources.LineBreak);
        int exitCode = InstallSetupProvider.InvokeWindowsInstaller(Global.InstallationManagerGuid);
        Logger.LogInfo(string.Format(Resources.FinishedUninstalling,
            "torneTec Installation Manager", exitCode));
        if (exitCode == 0)
        {
            Logger.LogInfo(Resources.RemoveInstallationManagerSuccess);
            var installationManagerPath = InstallPathProvider.GetInstallationManagerMsiPath();
            // A missing MSI file still counts as success, but this returns before the closing line
            // break is logged.
            if (!File.Exists(installationManagerPath))
            {
                return ErrorCode.Success;
            }
            File.Delete(installationManagerPath);
            Logger.LogInfo(string.Format(Resources.DeletedFile, installationManagerPath));
        }
        else if (exitCode == 1605)
        {
            Logger.LogInfo(Resources.InstallationManagerNotInstalled);
        }
        else
        {
            Logger.LogError(Resources.RemoveInstallationManagerFail);
            return ErrorCode.MasterSetupError;
        }

        Logger.LogInfo(Resources.LineBreak);
        return ErrorCode.Success;
    }

    /// <summary>
    /// A patch is skipped if the exclusion list holds an entry with the same name and version. It
    /// is also skipped if any excluded entry has a sub-patch whose name, after
    /// GetPackPatchNameFromRelativeName, equals the patch name. A failed installer only sets
    /// MasterSetupError and the scan continues. An exception ends the remaining scan with
    /// MasterSetupError.
    /// </summary>
    public ErrorCode RemovePatches(List<Data.Patch> listOfPatchesToExclude)
    {
        ErrorCode result = ErrorCode.Success;
        try {
            Logger.LogInfo(Resources.LineBreak);
            Logger.LogInfo(Resources.StartRemovingPatches);
            Logger.LogInfo(Resources.LineBreak);

            foreach (var installationPath in InstallPathProvider.GetInstallationPaths())
            {
                // Install paths that do not exist are skipped without a log entry.
                if(Directory.Exists(installationPath))
                {
                    Logger.LogInfo(string.Format(Resources.ReadingFilesFromFolder, installationPath));
                    // Searches all subfolders, so every matching description file below the
                    // install path is processed.
                    foreach (var descriptionFile in Directory.GetFiles(installationPath, Global.PatchDescriptionXml, SearchOption.AllDirectories))
                    {
                        var patch = PatchDataCollector.CollectPatchInfo(descriptionFile);
                        // Example: excluding a patch "P" version 2 leaves an installed "P" version
                        // 1 eligible for removal under the first test.
                        if(!listOfPatchesToExclude.Any(p => p.Name == patch.Name && p.Version == patch.Version) &&
                            !listOfPatchesToExclude.Any(p => p.Patches != null && p.Patches.Any(subPatch => Utility.Util.GetPackPatchNameFromRelativeName(subPatch.Name) == patch.Name)))
                        {
                            Logger.LogInfo(string.Format(Resources.RemovingPatch, patch.Name, patch.Version));
                            // The merged patch installer is expected in the same folder as the
                            // description file that was found.
                            int exitCode = InstallSetupProvider.InvokeMergedPatchInstaller(Path.Combine(Path.GetDirectoryName(descriptionFile), Global.MergedPatchInstallerExe));
                            if (exitCode == 0)
                            {
                                Logger.LogInfo(string.Format(Resources.RemovePatchSuccess, patch.Name, patch.Version));
                            }
                            else
                            {
                                result = ErrorCode.MasterSetupError;
                                Logger.LogError(string.Format(Resources.RemovePatchFailed, patch.Name, patch.Version));
                            }
                        }
                    }                    
                }
            }
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, Resources.ErrorUninstallingPatch);
            result = ErrorCode.MasterSetupError;
        }
        Logger.LogInfo(Resources.LineBreak);
        return result;
    }
    #endregion
}
