/*
 * Copies the installers chosen in the shared GlobalConfiguration into a target directory and
 * rewrites the configuration so it points at the copies. CopyInstallers drives the run: it
 * prepares and validates the target, optionally loads the configuration and deselects software
 * already on the machine, logs a summary, checks free space, then calls ExecuteCopy and finally
 * runs the post-copy install actions. ExecuteCopy copies main setups before patches, and each copy
 * step changes RootPath, Path and SourceInfo in place. Step results gather in a list, and the
 * largest ErrorCode value is returned.
 */
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;
using torneTec.SetupGen.DeploymentToolSet.Validation;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
  public class DTSConfigurationCloner : DTSController, IDtsConfigurationCloner
  {
    /// <summary>
    /// Performs every file copy in this class and returns an ErrorCode for each one.
    /// </summary>
    ICopyServiceProvider _copyServiceProvider;

    public DTSConfigurationCloner(IInstallationManagerApiProvider installationManagerApi, IMessageLogger logger,
            IInstallPathProvider installPathProvider, IInstallSetupProvider installSetupProvider,
            IWebRequestHandler webRequestHandler, ILicenseServerHandler licenseServerHandler,
            IGlobalConfigurationValidator validator, IInstallSessionDataCollector sessionDataCollector,
            IDtsPatchCollector patchDataCollector,
        ICopyServiceProvider copyServiceProvider)
            : base(installationManagerApi, logger, installPathProvider, installSetupProvider, webRequestHandler,
                  licenseServerHandler, validator, sessionDataCollector, patchDataCollector)
    {
        _copyServiceProvider = copyServiceProvider;
    }
    /// <summary>
    /// Copies each main setup that has an installed product set to targetDirectory\Id. A failure
    /// stops the loop and that code is returned; setups not yet reached keep their source RootPath.
    /// </summary>
    private ErrorCode CopyDvds(string targetDirectory)
    {
      var errorCode = ErrorCode.Success;
      // Maps a source root to the folder it was copied to, so a root shared by several setups is
      // copied only once.
      var pathMap = new Dictionary<string, string>();

      foreach (var mainSetup in GlobalConfiguration.ListOfMainSetups.Where(d => d.ProductSets.Any(p => p.IsInstalled)))
      {
        var dvdDirecory = new DirectoryInfo(mainSetup.RootPath);
        var targetPath = Path.Combine(targetDirectory, mainSetup.Id);

        // Use a copied path instead of copying again
        if (!pathMap.ContainsKey(mainSetup.RootPath))
        {
          pathMap.Add(mainSetup.RootPath, targetPath);
        }
        else
        {
          // A later setup with the same root points at the earlier setup's folder, not at its own
          // Id folder: setups A and B on D:\Media both end up with targetDirectory\A.
          mainSetup.RootPath = pathMap[mainSetup.RootPath];
          continue;
        }

        errorCode = _copyServiceProvider.RoboCopyFiles(mainSetup.RootPath, targetPath);
        if (errorCode != ErrorCode.Success) { break; }
        // Must run before RootPath is overwritten on the next line, because the old root is the
        // text searched for in the EULA paths.
        UpdateEulaSourcePathFromDVDsCopied(mainSetup.RootPath, targetPath);
        mainSetup.RootPath = targetPath;
        Logger.LogInfo(Resources.LineBreak);
      }

      // Runs even after a failed copy, to catch EULAs that lie outside the copied roots.
      UpdateEulaSourcePath(targetDirectory);
      return errorCode;
    }

    /// <summary>
    /// Uses plain substring replacement, so every occurrence anywhere in the path changes:
    /// D:\Media\eula\a.rtf with copiedPath D:\Media and targetPath T:\Out\A becomes
    /// T:\Out\A\eula\a.rtf. Errors are logged and not rethrown.
    /// </summary>
    private void UpdateEulaSourcePathFromDVDsCopied(string copiedPath, string targetPath)
    {
      try
      {
        var relatedEulas = GlobalConfiguration.GlobalListOfEulas.FindAll(e => e.SourceInfo != null && e.SourceInfo.Contains(copiedPath));
        if (!relatedEulas.Any())
        {
          return;
        }

        relatedEulas.ForEach(eula => eula.SourceInfo = eula.SourceInfo.Replace(copiedPath, targetPath));
      }
      catch (Exception e)
      {
        Logger.LogError(e, Resources.ErrorUpdatingEulaPath);
      }
    }

    /// <summary>
    /// Re-points each EULA not yet under the target to an .rtf file under the target that has the
    /// same file name and identical bytes. The first match wins. Any exception, such as an
    /// unreadable source, ends the whole pass and is logged.
    /// </summary>
    private void UpdateEulaSourcePath(string targetDirectory)
    {
      try
      {
        // The enumeration is lazy and is walked again for each EULA.
        var rtfFiles = Directory.EnumerateFiles(targetDirectory, "*.rtf", SearchOption.AllDirectories);
        foreach (var eula in GlobalConfiguration.GlobalListOfEulas)
        {
          // The prefix check is an ordinal string match, so a path under the target written with
          // different casing is still examined.
          if (eula.SourceInfo == null || eula.SourceInfo.StartsWith(targetDirectory)) { continue; }

          var fileName = Path.GetFileName(eula.SourceInfo);
          foreach (var rtfFile in rtfFiles)
          {
            if (Path.GetFileName(rtfFile) != fileName) { continue; }
            if (eula.SourceInfo != null && File.ReadAllBytes(rtfFile).SequenceEqual(File.ReadAllBytes(eula.SourceInfo)))
            {
              eula.SourceInfo = rtfFile;
              break;
            }
          }
        }
      }
      catch (Exception e)
      {
        Logger.LogError(e, Resources.ErrorUpdatingEulaPath);
      }
    }

    /// <summary>
    /// Handles each selected patch. A failed download is recorded and the loop goes on, while a
    /// failed local copy stops the loop.
    /// </summary>
    private ErrorCode CopyPatchInstallers(string targetDirectory)
    {
      var errorCode = ErrorCode.Success;
      foreach (var patchToCopy in GlobalConfiguration.ListOfPatches.Where(p => p.IsInstalled))
      {
        // Only absolute, non-file URIs are downloaded; local paths go to the copy branch below.
        if (Uri.IsWellFormedUriString(patchToCopy.Path, UriKind.Absolute) && !new Uri(patchToCopy.Path).IsFile)
        {
          var downloadResult = WebRequestHandler.DownloadFile(patchToCopy.Path, Path.Combine(targetDirectory, patchToCopy.Name), out _);
          if (downloadResult == ErrorCode.Success)
          {
            // The file was saved as targetDirectory\Name, so Path holds only the directory. This
            // matches the local branch, which joins Path and Name.
            patchToCopy.Path = targetDirectory;
          }
          else
          {
            Logger.LogError(string.Format(Resources.PatchDownloadFailed, patchToCopy.Name));
            errorCode = ErrorCode.PatchDownloadFailed;
          }
        }
        else
        {
          // A local patch lives at Path\Name and is copied into the target directory itself, not
          // into a subfolder.
          var copyResult = _copyServiceProvider.RoboCopyFiles(Path.Combine(patchToCopy.Path, patchToCopy.Name), targetDirectory);
          if (copyResult != ErrorCode.Success)
          {
            errorCode = copyResult;
            break;
          }

          patchToCopy.Path = targetDirectory;
        }

        Logger.LogInfo(Resources.LineBreak);
      }

      return errorCode;
    }

    private ErrorCode CopyOtherInstallers(string targetDirectory)
    {
      var errorCode = ErrorCode.Success;
      foreach (var otherInstaller in GlobalConfiguration.InstallActions.Where(i => i.IsInstalled))
      {
        if (otherInstaller.Executable == null) { continue; }
        var installerDirectory = new DirectoryInfo(otherInstaller.Executable).Parent;
        if (installerDirectory == null) { continue; }

        var targetFolderPath = Path.Combine(targetDirectory, Path.GetFileNameWithoutExtension(otherInstaller.Executable));
        errorCode = _copyServiceProvider.RoboCopyFiles(installerDirectory.FullName, targetFolderPath);
        if (errorCode != ErrorCode.Success)
        {
          break;
        }

        otherInstaller.Executable = Path.Combine(targetFolderPath, Path.GetFileName(otherInstaller.Executable) ?? string.Empty);
        Logger.LogInfo(Resources.LineBreak);
      }

      return errorCode;
    }

    /// <summary>
    /// Everything depends on the executable at Global.RoboCopy being present. Without it the method
    /// logs the problem and returns only FileSystemFullOrReadOnly.
    /// </summary>
    private List<ErrorCode> ExecuteCopy(string configurationPath, string targetDirectory, bool isCopyCommand)
    {
      var errorCodes = new List<ErrorCode>();

      if (File.Exists(Global.RoboCopy))
      {
        errorCodes.Add(CopyDvds(targetDirectory));
        // Patches are copied even if copying the main setups failed.
        errorCodes.Add(CopyPatchInstallers(targetDirectory));

        // The configuration file is written only for the copy command, and only when no step
        // reported FileSystemFullOrReadOnly.
        if (isCopyCommand && !errorCodes.Contains(ErrorCode.FileSystemFullOrReadOnly))
        {
          var fileName = Path.GetFileName(configurationPath);
          // A configuration path that ends in a separator, or is empty, falls back to
          // Global.ConfigFile.
          fileName = string.IsNullOrWhiteSpace(fileName) ? Global.ConfigFile : fileName;
          // Entries that are not selected are removed from the in-memory configuration before it
          // is written, so the file lists only what was copied.
          GlobalConfiguration.ListOfMainSetups.RemoveAll(d => d.ProductSets.All(p => !p.IsInstalled));
          GlobalConfiguration.ListOfPatches.RemoveAll(patch => !patch.IsInstalled);
          errorCodes.Add(WriteToFile(Path.Combine(targetDirectory, fileName)));
        }
      }
      else
      {
        Logger.LogError(Resources.RobocopyNotAvailable);
        errorCodes.Add(ErrorCode.FileSystemFullOrReadOnly);
      }

      return errorCodes;
    }

    /// <summary>
    /// This function checks what is currently installed on the system as well as what is supposed to be installed and marks any such installers with IsInstalled flag false so that we can prevent copying.
    /// </summary>
    public void SkipInstalledSoftwareFromCopy()
    {
      bool skipProduct = false;
      // Builds a configuration of what is on this machine now, to compare against what is selected
      // for copying.
      GlobalConfiguration currentConfiguration = new GlobalConfiguration();
      ReadInstalledDvds(InstallPathProvider.GetInstallationPaths(), null, true, out var listOfInstalledSetups, true);
      currentConfiguration.ListOfMainSetups = listOfInstalledSetups;

      //Get currently Installed Patches
      PatchDataCollector.CollectInstalledPatches(false, currentConfiguration.ListOfPatches);

      foreach (var dvdToCopy in GlobalConfiguration.ListOfMainSetups.Where(d => d.ProductSets.Any(p => p.IsInstalled)))
      {
        if ((dvdToCopy.ProductSets is not null && dvdToCopy.ProductSets.Any()))
        {
          var matchingDvd = currentConfiguration.ListOfMainSetups?.Find(d => d.Id == dvdToCopy.Id);
          if (matchingDvd is not null)
          {
            // A product is deselected when the installed setup with the same Id has a product set
            // with the same Name and the same IsInstalled value.
            foreach (var product in dvdToCopy.ProductSets.Where(product => matchingDvd.ProductSets.Any(p => p.Name == product.Name && p.IsInstalled == product.IsInstalled)))
            {
              product.IsInstalled = false;
              skipProduct = true;
            }
            if (skipProduct)
            {
              // The setup is logged as skipped only once all of its product sets are deselected.
              // The flag is reset at that point.
              if (dvdToCopy.ProductSets.All(p => !p.IsInstalled))
              {
                Logger.LogInfo(string.Format(Resources.ProductSkippedFromCopyInfo, dvdToCopy.Id));
                skipProduct = false;
              }
            }
          }
        }
      }

      foreach (var patchToCopy in GlobalConfiguration.ListOfPatches.Where(p => p.IsInstalled))
      {
        // A patch whose Name and Version are both already installed is deselected.
        if (currentConfiguration.ListOfPatches.Any(patch => patch.Name == patchToCopy.Name && patch.Version == patchToCopy.Version))
        {
          patchToCopy.IsInstalled = false;
          Logger.LogInfo(string.Format(Resources.ProductSkippedFromCopyInfo, patchToCopy.Name));
        }

        //Skip copy if the patch doesn't have any applicable patches installed.
        if (patchToCopy.Patches is not null && patchToCopy.Patches.Any())
        {
          // A sub-patch is deselected when the name Util derives from its relative name matches an
          // installed patch. The parent patch is dropped once no sub-patch is left.
          foreach (var subPatch in patchToCopy.Patches.Where(subPatch => currentConfiguration.ListOfPatches.Any(patch => patch.Name == Util.GetPackPatchNameFromRelativeName(subPatch.Name))))
          {
            subPatch.IsInstalled = false;
          }

          if (patchToCopy.Patches.All(p => !p.IsInstalled))
          {
            patchToCopy.IsInstalled = false;
            Logger.LogInfo(string.Format(Resources.ProductSkippedFromCopyInfo, patchToCopy.Name));
          }
        }
      }
    }

    /// <summary>
    /// Executes the copy command.
    /// </summary>
    /// <param name="targetDirectory">Directory to which the installers need to be copied</param>
    public ErrorCode CopyInstallers(string configurationPath, string targetDirectory, bool preview, bool isCopyCommand, bool skipInstalled)
    {
      // Starts with Success so that Max always has a value; the result is the largest ErrorCode
      // value collected.
      List<ErrorCode> errorCode = new()
      {
        ErrorCode.Success
      };

      Util.InitializeNullMembers(GlobalConfiguration);

      if (string.IsNullOrWhiteSpace(targetDirectory))
      {
        // A blank target returns Success without doing anything.
        return errorCode.Max();
      }

      if (!preview)
      {
        // A relative target is resolved to a full path first, as new Uri and the validator need
        // one. Missing UNC shares are not created here.
        targetDirectory = Path.GetFullPath(targetDirectory);
        // Missing local folders are created. A UNC target is left to the validator.
        if (!new Uri(targetDirectory).IsUnc && !Directory.Exists(targetDirectory))
        {
          try
          {
            Directory.CreateDirectory(targetDirectory);
          }
          catch (Exception exception)
          {
            Logger.LogError(exception, Resources.ErrorCreatingDirectory);
            // Returns directly rather than through the list, because nothing else can proceed
            // without the directory.
            return ErrorCode.FileSystemFullOrReadOnly;
          }
        }

        if (!Validator.ValidateTargetDirectory(targetDirectory, out var validationMessage))
        {
          Logger.LogError(validationMessage);
          errorCode.Add(ErrorCode.WritingToFileFailed);
        }

        // Stops before loading or copying if validation added any failure code.
        if (new List<ErrorCode>(errorCode).Any(e => e != ErrorCode.Success))
        {
          return errorCode.Max();
        }
      }

      if (isCopyCommand)
      {
        // For the copy command the configuration is loaded here, after the target has been
        // validated.
        errorCode.Add(Initialize(configurationPath));
        if (new List<ErrorCode>(errorCode).Any(e => e != ErrorCode.Success))
        {
          return errorCode.Max();
        }
      }

      if (skipInstalled)
      {
        // Runs before the summary, so the summary already leaves out deselected software.
        SkipInstalledSoftwareFromCopy();
      }

      ShowSummaryCopyActions(GlobalConfiguration, targetDirectory, isCopyCommand);

      // Preview ends after the summary. In preview the target is not resolved, created or
      // validated.
      if (preview)
      {
        return ErrorCode.Success;
      }

      if (isCopyCommand)
      {
        // The free-space check runs only for the copy command and uses the selection left after
        // skipping.
        errorCode.Add(Util.CompareRequiredAndAvailableSpace(targetDirectory, CalculateSpaceRequiredForSetups(), Logger));
        if (new List<ErrorCode>(errorCode).Any(e => e != ErrorCode.Success))
        {
          return errorCode.Max();
        }
      }

      errorCode.AddRange(ExecuteCopy(configurationPath, targetDirectory, isCopyCommand));
      // Post-copy actions run even when copying reported errors.
      errorCode.Add(ExecutePostCopyActions(GlobalConfiguration.InstallActions.Where(action => action.Action == Data.Action.PostCopy).ToList()));

      return errorCode.Max();
    }

    /// <summary>
    /// Shows the Graphical summary of Copy actions to be performed.
    /// </summary>
    public void ShowSummaryCopyActions(GlobalConfiguration configuration, string targetDir, bool isCopyCommand)
    {
      // The begin and end banners are logged only for the copy command.
      if (isCopyCommand)
      {
        Logger.LogInfo(Resources.LineBreak);
        Logger.LogInfo(Resources.SummaryBegin);
      }

      Logger.LogInfo(Resources.EmptyLine);
      foreach (var installer in configuration.ListOfMainSetups.Where(d => d.ProductSets.Any(p => p.IsInstalled)))
      {
        // Each setup is shown as going to targetDir\Id.
        Logger.LogInfo(string.Format(Resources.CopyActionInfo, installer.RootPath, Path.Combine(targetDir, installer.Id)));
      }

      foreach (var patch in configuration.ListOfPatches.Where(p => p.IsInstalled))
      {
        Logger.LogInfo(string.Format(Resources.CopyActionInfo, patch.Path, targetDir));
      }

      Logger.LogInfo(Resources.EmptyLine);

      if (isCopyCommand)
      {
        Logger.LogInfo(Resources.SummaryEnd);
        Logger.LogInfo(Resources.LineBreak);
      }
    }

    /// <summary>
    /// Executes the actions to be performed after the copy.
    /// </summary>
    public ErrorCode ExecutePostCopyActions(List<InstallAction> postCopyInstallActions)
    {
      var errorCode = ErrorCode.Success;
      // Actions with a blank Executable and actions not marked IsInstalled are skipped.
      foreach (var installAction in postCopyInstallActions.Where(installAction => !string.IsNullOrWhiteSpace(installAction.Executable) && installAction.IsInstalled))
      {
        try
        {
          Logger.LogInfo(Resources.LineBreak);
          Logger.LogInfo(string.Format(Resources.ExecutingAction, installAction.Executable, installAction.Arguments));
          var exitCode = InstallSetupProvider.InvokeInstallAction(installAction.Executable, installAction.Arguments);
          // Exit code 0 always counts as success, and any other code counts as success only if it
          // is listed in AllowedExitCodes.
          if (exitCode == 0 || installAction.AllowedExitCodes.Contains(exitCode))
          {
            Logger.LogInfo(string.Format(Resources.InstalledSetupSuccess, installAction.Executable, exitCode));
          }
          else
          {
            Logger.LogError(string.Format(Resources.InstallSetupFailed, installAction.Executable, exitCode));
            errorCode = ErrorCode.InstallerError;
            // With Stop the remaining actions are skipped. Otherwise the failure is recorded and
            // the loop continues.
            if (installAction.ErrorActionPreference == ErrorActionPreference.Stop)
            {
              return errorCode;
            }
          }

          Logger.LogInfo(Resources.LineBreak);
        }
        catch (Exception exception)
        {
          Logger.LogError(exception, string.Format(Resources.ErrorExecutingInstallAction, installAction.Executable));
          // An exception records InstallerError and moves on to the next action, even when the
          // action's preference is Stop.
          errorCode = ErrorCode.InstallerError;
        }
      }

      return errorCode;
    }
  }
}
