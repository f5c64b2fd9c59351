/*
 * Finds, loads and installs patches for existing installations. UpdateConfiguration drives the
 * flow: it gets the configuration XML (downloaded or given), turns its entries into
 * GlobalConfiguration.ListOfPatches, and exports a copy. It then shows a summary, stops for
 * preview, running programs or a declined prompt, and otherwise downloads, installs, decrypts,
 * copies installer logs and removes the temp folder. Each step's ErrorCode is collected in a list,
 * and the highest value in it is returned. ListOfPatches is the state shared between steps:
 * loading fills it, and the summary, prompt, download and log copy read it.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;
using Patch = torneTec.SetupGen.DeploymentToolSet.Core.Data.Patch;
using System.Xml.Serialization;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    public class DTSConfigurationUpdater : DTSConfigurationInstaller, IDtsConfigurationUpdater
    {
        private readonly ICopyServiceProvider _copyService;

        public DTSConfigurationUpdater(IInstallationManagerApiProvider installationManagerApi, IMessageLogger logger,
            IInstallPathProvider installPathProvider, IInstallSetupProvider installSetupProvider,
            IWebRequestHandler webRequestHandler, ILicenseServerHandler licenseServerHandler,
            IGlobalConfigurationValidator validator, IInstallSessionDataCollector sessionDataCollector,
            IDtsPatchCollector patchDataCollector,
            IDtsConfigurationCreator dtsConfigurationCreator, IDtsConfigurationCloner dtsConfigurationCloner, IDisplayHandler displayHandler,
            ICopyServiceProvider copyServiceProvider, IInstallationSourceDataCollector installationSourceDataCollector,
            IConfigurationWriter configurationWriter, IDtsConfigurationRemover dtsConfigurationRemover, IUserFeedbackProvider userFeedbackProvider)
            : base(installationManagerApi, logger, installPathProvider, installSetupProvider, webRequestHandler,
                  licenseServerHandler, validator, sessionDataCollector, patchDataCollector, dtsConfigurationCreator, dtsConfigurationCloner,
                  displayHandler, copyServiceProvider, installationSourceDataCollector, configurationWriter, dtsConfigurationRemover)
        {
            // Also kept here so that, after installation, the installer logs of patches that have
            // a Guid can be copied.
            _copyService = copyServiceProvider;
            // Used by GetUserConfirmationForUpdate to ask the user before installing.
            UserFeedbackProvider = userFeedbackProvider;
        }

        /// <summary>
        /// Setups for updating the application and
        /// Download all available patches for all installed torneTec setups.
        /// </summary>
        /// <param name="configurationPath">
        /// The path of available patches configuration file.
        /// If it is 'null' the application tries to read the available patches configuration file from the internet.
        /// </param>
        /// <returns>0 for successful. Error code for failure.</returns>
        public ErrorCode GetInstallationsConfigForUpdating(string configurationPath, out string installationsConfigXml)
        {
            ErrorCode errorCode = ErrorCode.Success;

            // With no path given, the file is fetched into the app folder. Any old copy is deleted
            // first, so the existence check below reflects only this download.
            if (string.IsNullOrWhiteSpace(configurationPath))
            {
                installationsConfigXml = Path.Combine(Global.AppFolder, Global.InstallationConfigFile);
                if (File.Exists(installationsConfigXml))
                {
                    File.Delete(installationsConfigXml);
                }

                // A false result only records ErrorUpdateNotAvailable. The file check still runs,
                // and if the file is missing the code is replaced by
                // ErrorGettingUpdateInformation.
                if (!InstallationManagerApi.GetAvailableExtensions(installationsConfigXml))
                {
                    errorCode = ErrorCode.ErrorUpdateNotAvailable;
                }

                if (File.Exists(installationsConfigXml))
                {
                    Logger.LogInfo(string.Format(Properties.Resources.CreatedInstallationsConfigFile, installationsConfigXml));
                }
                else
                {                    
                    Logger.LogError(Properties.Resources.ErrorGettingUpdates);
                    Logger.LogError(string.Format(Properties.Resources.FailedToCreateConfigFile, installationsConfigXml));
                    errorCode = ErrorCode.ErrorGettingUpdateInformation;
                    return errorCode;
                }
            }
            else
            {
                // A supplied path is used unchecked here. If it does not exist,
                // LoadInstallationsConfiguration throws FileNotFoundException.
                installationsConfigXml = configurationPath;
            }
            return errorCode;
        }

        /// <summary>
        /// Load InstallationsConfiguration.xml or AvailablePatches.xml for updating.
        /// </summary>
        public ErrorCode LoadInstallationsConfiguration(string installationsConfigPath, string configXml)
        {
            var errorCode = ErrorCode.Success;
            if (File.Exists(configXml))
            {
                using (var fileReader = new FileStream(configXml, FileMode.Open, FileAccess.Read))
                {
                    // The file is deserialized as InstallationsConfiguration. A null result, a
                    // missing extensions element or null Items all yield ErrorUpdateNotAvailable.
                    var xmlSerializer = new XmlSerializer(typeof(InstallationsConfiguration));
                    try
                    {
                        var installationsConfiguration = (InstallationsConfiguration)xmlSerializer.Deserialize(fileReader);
                        // Check, if there are patches to install
                        if (installationsConfiguration?.AvailableMaintenanceExtensions?.Items == null)
                        {
                            Logger.LogInfo(string.Format(Properties.Resources.NoValidUpdates, configXml));
                            return ErrorCode.ErrorUpdateNotAvailable;
                        }

                        foreach (var item in installationsConfiguration.AvailableMaintenanceExtensions.Items)
                        {
                            var patch = new Patch
                            {
                                Name = item.FileName,
                                Path = item.FilePath,
                                MainProductCode = item.TargetInstallation.ID,
                                Guid = item.ID,
                                Version = item.MajorVersion + "." + item.MinorVersion + "." + item.MaintenanceVersion + "." + item.BuildVersion,
                                DownloadUrl = item.DownloadURL,
                                InformationUrl = item.InformationPageURL,
                                SmsRequired = item.SMSRequired,
                                IsInstalled = true,
                            };
                            GlobalConfiguration.ListOfPatches.Add(patch);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception while deserializing or mapping becomes
                        // ErrorApplicationUpdateRequired. The logged message names the
                        // configuration path only when one was given.
                        Logger.LogError(ex, string.IsNullOrWhiteSpace(installationsConfigPath) ? Properties.Resources.ApplicationUpdateInfo : string.Format(Properties.Resources.ApplicationUpdateRequired, installationsConfigPath));
                        return ErrorCode.ErrorApplicationUpdateRequired;
                    }
                }
            }
            else
            {
                Logger.LogError(string.Format(Properties.Resources.ConfigurationFileDoesNotExist, configXml));
                // A missing file is signalled by an exception rather than an ErrorCode.
                // UpdateConfiguration catches it and records ErrorGettingUpdateInformation.
                throw new FileNotFoundException();
            }

            return errorCode;
        }

        /// <summary>
        /// Export the generated InstallationsConfiguration.xml or AvailablePatches.xml.
        /// </summary>
        public void ExportInstallationsConfigXml(string exportFile, string installationsConfigXml)
        {
            // With no export file, the XML is copied to the default creation folder, but only when
            // no file of that name already exists there.
            if (string.IsNullOrWhiteSpace(exportFile))
            {
                var destination = Path.Combine(Util.GetDefaultPathForCreatingFiles(), Global.InstallationConfigFile);
                if (File.Exists(destination))
                {
                    return;
                }
                File.Copy(installationsConfigXml, destination, true);
                Logger.LogInfo(string.Format(Properties.Resources.ExportInstallationsConfig, destination));
                return;
            }

            var directory = Path.GetDirectoryName(exportFile);
            // GetDirectoryName returns null for a root path, so such an export target is rejected.
            if (directory == null)
            {
                Logger.LogError(string.Format(Properties.Resources.InvalidPath, exportFile));
                return;
            }

            // An empty directory means a bare file name, which is resolved against the current
            // directory, so nothing needs to be created.
            if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
            {
                try
                {
                    Directory.CreateDirectory(directory);
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex, Properties.Resources.ErrorCreatingDirectory);
                    return;
                }
            }

            // An existing export file is overwritten.
            File.Copy(installationsConfigXml, exportFile, true);
            Logger.LogInfo(string.Format(Properties.Resources.ExportInstallationsConfig, exportFile));
        }

        /// <summary>
        /// Updating the installation.
        /// </summary>
        /// <param name="installationsConfigPath">
        /// The path of available patches configuration file.
        /// If it is 'null' the application tries to read the available patches configuration file from the internet.
        /// </param>
        /// <returns>0 for successful. Error code for failure.</returns>
        public ErrorCode UpdateConfiguration(string installationsConfigPath, bool verbose = false, bool preview = false, string exportFile = null, bool skipDecryption = false, bool force = false)
        {
            // Seeding the list with Success lets Max() always return a value. The list's highest
            // ErrorCode is what this method returns.
            var errorCodes = new List<ErrorCode> { ErrorCode.Success };
            InstallSetupProvider.Verbose = verbose;

            errorCodes.Add(GetInstallationsConfigForUpdating(installationsConfigPath,
                out string installationsConfigXml));

            // Load InstallationsConfiguration.xml or AvailablePatches.xml for updating.
            if (errorCodes.All(e => e == ErrorCode.Success))
            {
                Logger.LogInfo(string.Format(Properties.Resources.LoadingConfigFile, installationsConfigXml));
                try
                {
                    errorCodes.Add(LoadInstallationsConfiguration(installationsConfigPath, installationsConfigXml));
                }
                catch (FileNotFoundException)
                {
                    errorCodes.Add(ErrorCode.ErrorGettingUpdateInformation);
                }
            }

            // Export the generated InstallationsConfiguration.xml or AvailablePatches.xml
            if (File.Exists(installationsConfigXml))
            {
                ExportInstallationsConfigXml(exportFile, installationsConfigXml);
            }

            if (errorCodes.Any(e => e != ErrorCode.Success))
            {
                // Stop if a error has occured.
                return errorCodes.Max();
            }

            // The summary is shown only after every step so far returned Success.
            ShowSummaryUpdateActions(GlobalConfiguration.ListOfPatches);

            // Stop if Preview is enabled.
            if (preview)
            {
                // At this point every code is Success, so preview returns Success without checking
                // programs or installing anything.
                return errorCodes.Max();
            }

            // Is ANY program from a torneTec setup running?
            if (CheckForRunningPrograms())
            {
                errorCodes.Add(ErrorCode.ErrorProgramIsRunning);
                return errorCodes.Max();
            }

            // Don't ask if "force" is true.
            if (!force && !GetUserConfirmationForUpdate(installationsConfigPath))
            {
                Logger.LogInfo(Properties.Resources.NoPatchInstalledInfo);
                return ErrorCode.Success;
            }

            // Download and install both run even if the other step fails, and both results join
            // the list.
            errorCodes.Add(DownloadPatches(GlobalConfiguration.ListOfPatches));
            errorCodes.Add(InstallPatches());

            // Decrypt the installations again
            var decryptInstallations = DecryptInstallations(false, skipDecryption);
            errorCodes.Add(decryptInstallations);

            // only patches with a Guid got installed with an installer.
            _copyService.CopyPatchInstallerLogs(GlobalConfiguration.ListOfPatches.Where(p => !string.IsNullOrWhiteSpace(p.Guid)));

            if (Directory.Exists(Global.TempFolder))
            {
                // The temp folder is deleted recursively after installation and decryption.
                Directory.Delete(Global.TempFolder, true);
            }

            return errorCodes.Max();
        }

        /// <summary>
        /// Logs every loaded patch's name and version before deciding. When a configuration path
        /// was given, it returns true without prompting; otherwise the user's answer decides, even
        /// if the list is empty.
        /// </summary>
        private bool GetUserConfirmationForUpdate(string installationsConfigPath)
        {
            Logger.LogInfo(Properties.Resources.EmptyLine);
            Logger.LogInfo(Properties.Resources.LineBreak);
            Logger.LogInfo(Properties.Resources.PatchesAvailable);
            foreach (var patch in GlobalConfiguration.ListOfPatches)
            {
                Logger.LogInfo(string.Format(Properties.Resources.PatchUpdateInfo, patch.Name, patch.Version));
            }

            //Don't ask if the address of available updates is given
            return !string.IsNullOrWhiteSpace(installationsConfigPath) || UserFeedbackProvider.RequestUserDecision(Properties.Resources.ConfirmUpdate);
        }
    }
}
