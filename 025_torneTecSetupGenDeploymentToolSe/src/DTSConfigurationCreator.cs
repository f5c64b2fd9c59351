using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility.IO;
using torneTec.SetupGen.DeploymentToolSet.Validation;
using System.Text.RegularExpressions;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    /// Class <c>DtsConfigurationCreator</c> is used to create all the DTS controller logic.
    /// </summary>
    /// <remarks>
    /// Implements <see cref="DTSController"/> <br/>
    /// Implements <see cref="IDtsConfigurationCreator"/>
    /// Implements <see cref="IDtsController"/>
    /// </remarks>
    /// 
    public class DTSConfigurationCreator : DTSController, IDtsConfigurationCreator, IDtsController
    {
        private IVersionProvider versionHandler;
        private IDisplayHandler displayHandler;
        private IInstallationSourceDataCollector InstallationDataCollector;
        private bool _noProductsInstalled;

        public DTSConfigurationCreator(IInstallationManagerApiProvider installationManagerApi, IMessageLogger logger,
            IInstallPathProvider installPathProvider, IInstallSetupProvider installSetupProvider,
            IWebRequestHandler webRequestHandler, ILicenseServerHandler licenseServerHandler,
            IGlobalConfigurationValidator validator, IInstallSessionDataCollector sessionDataCollector,
            IDtsPatchCollector patchDataCollector,
            IVersionProvider versionProvider, IDisplayHandler displayHandler, IInstallationSourceDataCollector installationSourceDataCollector)
            : base(installationManagerApi, logger, installPathProvider, installSetupProvider, webRequestHandler,
                  licenseServerHandler, validator, sessionDataCollector, patchDataCollector)
        {
            versionHandler = versionProvider;
            this.displayHandler = displayHandler;
            InstallationDataCollector = installationSourceDataCollector;
        }
        /// <summary>
        /// Function <c>ReadConfiguration</c> is used to read and create system configurations.
        /// </summary>
        /// <param name="installationPaths">Paths to all setup folders present in system.</param>
        /// <param name="installationSourceFolders">Paths to all folders provided to fetch installation specific packages.</param>
        /// <param name="includeAll">Flag to indicate whether to create installation packages for products which are not installed on the system.</param>
        /// <param name="newOption">Flag to indicate whether create configuration is called from new option.</param>
        /// <returns>
        /// Returns value of <see cref="T:torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum.ErrorCode" />
        /// </returns>
        /// 
        public ErrorCode ReadConfiguration(IReadOnlyList<string> installationPaths, IList<string> installationSourceFolders, bool includeAll = false, bool newOption = false)
        {
            var errorCode = ErrorCode.Success;
            if (!newOption)
            {
                Logger.LogInfo(Resources.ReadSystemConfiguration);
                // This path reads only what is installed on the system. Products that are only
                // available in the sources are added later through ReadAvailableProducts.
                errorCode = ReadInstalledDvds(installationPaths, installationSourceFolders, true, out var installedDvds, false);
                if (installedDvds is null || !installedDvds.Any())
                {
                    // With nothing installed, the sources are still read so the configuration can
                    // offer their products. The patch filter in CreateConfiguration is also
                    // skipped because of this flag.
                    _noProductsInstalled = true;
                    if (installationSourceFolders != null && installationSourceFolders.Count > 0) ReadAvailableProducts(installationSourceFolders);
                    return errorCode;
                }

                // The installed product sets and the MATLAB integrations are only read when at
                // least one setup is installed.
                GlobalConfiguration.ListOfMainSetups = installedDvds;
                var matlabIntegrations = ReadMatlabConfiguration();
                GlobalConfiguration.InstallationsConfiguration = ReadInstalledProducts(matlabIntegrations);
            }

            if (includeAll || newOption) ReadAvailableProducts(installationSourceFolders);
            return errorCode;
        }

        /// <summary>
        /// Function <c>CreatePreInstallActions</c> used to create install actions for the installation manager setups found in the setup root paths and the given installation sources.
        /// </summary>
        /// <param name="installationSourceFolders">Paths to all folders provided to fetch installation specific packages.</param>
        public void CreatePreInstallActions(IList<string> installationSourceFolders)
        {
            var dvdSourcePaths = GlobalConfiguration.ListOfMainSetups.Select(dvd =>
            {
                 return string.IsNullOrWhiteSpace(dvd.RootPath) ? string.Empty : new DirectoryInfo(dvd.RootPath).FullName;
            }).Distinct();
            dvdSourcePaths = dvdSourcePaths.Concat(installationSourceFolders.Distinct());

            var currentIMPath = InstallPathProvider.GetInstallationManagerPath();
            // If no manager is installed, the version is null, and no setup is then marked as the
            // currently installed one.
            var currentIMVersion = File.Exists(currentIMPath) ? versionHandler.GetVersion(currentIMPath) : null;

            Logger.LogInfo(Resources.SearchingInstallationManagerSetup);
            // Empty strings are removed here, since a setup without a root path was mapped to
            // string.Empty above.
            if (FindInstallationManagerLatestSetup(dvdSourcePaths.Where(p => !string.IsNullOrEmpty(p)).ToList(), currentIMVersion, out var installationManagerSetups))
                foreach (var installationManagerSetup in installationManagerSetups)
                {
                    GlobalConfiguration.InstallActions.Add(new InstallAction
                    {
                        Executable = installationManagerSetup.Executable,
                        Arguments = "--install --nogui --ignorependingreboot --norepair",
                        AllowedExitCodes = new int[] { 0, 5, 7 },
                        IsInstalled = installationManagerSetup.IsInstalled,
                        Action = Data.Action.Install
                    });
                }
            else
            {
                // When no manager setup is found, an action with an empty executable is still
                // added. Callers see one entry either way.
                GlobalConfiguration.InstallActions.Add(new InstallAction
                {
                    Executable = string.Empty,
                    Arguments = string.Empty,
                    AllowedExitCodes = Array.Empty<int>()
                });
            }
        }

        /// <summary>
        /// Function <c>ReadAvailableProducts</c> used to collect packages provided in the installation sources and add those to global configuration.
        /// </summary>
        /// <param name="installationSourceFolders"> Paths to all folders provided to fetch installation specific packages.</param>
        /// <returns>
        /// Void (void indicates the procedure return, not the datatype of the variables)
        /// </returns>
      
        public void ReadAvailableProducts(IList<string> installationSourceFolders)
        {
            var dvdsToBeAdded = InstallationDataCollector.GetAllDvdsInInstallationSource(installationSourceFolders)
                 .Where(dvdInfo => GlobalConfiguration.ListOfMainSetups.All(x => x.Id != dvdInfo.Id));
            foreach (var dvdInfo in dvdsToBeAdded)
            {
                GlobalConfiguration.ListOfMainSetups.Add(dvdInfo);
            }
        }

        /// <summary>
        /// Function <c>CreateConfiguration</c> used to create the configuration instance.
        /// </summary>
        /// <param name="installationSourceFolders">List of installation source folders path, may be null.</param>
        /// <param name="patchSourceFolders">List of patch source folders path, may be null.</param>
        /// <param name="orderById">Flag to set the order of the DVD instances in the configuration instance. true - ascending order of product ids, false - execution order in the integration package.</param>
        /// <param name="includeAll">Flag to indicate whether to create installation packages for products which are not installed on the system and patches without any installed setups.</param>
        /// <param name="newOption">Flag to specify whether the creation of the configuration starts from inside the new option or not</param>
        /// <param name="getDefaultPatches">Flag to specify whether to get the default patches from the request</param>
        /// <returns>
        /// Returns value of <see cref="T:torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum.ErrorCode" />
        /// </returns>
        public ErrorCode CreateConfiguration(IList<string> installationSourceFolders, IList<string> patchSourceFolders, bool orderById = false, bool includeAll = false, bool newOption = false, bool getDefaultPatches = true)
        {
           
            // Both lists must be non-null and empty for this check to fail. A null list skips the
            // check here.
            if (patchSourceFolders?.Count <= 0 && newOption)
            {
                if (installationSourceFolders != null && installationSourceFolders.Count <= 0)
                {
                    Logger.LogError(Resources.SourceNotProvided);
                    return ErrorCode.SourceFolder;
                }
            }
      
            // The list starts with Success, so Max() is always defined and gives Success when
            // nothing else was added. This relies on the more severe codes having higher enum
            // values.
            var errorCodes = new List<ErrorCode>(1) { ErrorCode.Success };
            
            var validInstallationSources = GetValidInstallationSourceFolders(installationSourceFolders);
            var installationPaths = InstallPathProvider.GetInstallationPaths();
            errorCodes.Add(ValidateInstallationSource(validInstallationSources, includeAll, newOption));
            if (errorCodes.Any(e => e != ErrorCode.Success))
            {
                return errorCodes.Max();
            }
            Logger.LogInfo(Resources.ReadConfigurationStart);
            errorCodes.Add(ReadConfiguration(installationPaths, validInstallationSources, includeAll, newOption));
            if (errorCodes.Any(e => e != ErrorCode.Success))
            {
                return errorCodes.Max();
            }
            // The install actions need ListOfMainSetups to be filled, so this runs after
            // ReadConfiguration. The EULAs are then collected from those same setups.
            CreatePreInstallActions(validInstallationSources);
            MoveEulasToGlobalList();

            var (patchcodes, listPatches) = PatchDataCollector.GetPatches(patchSourceFolders, newOption, includeAll, getDefaultPatches);
            errorCodes.AddRange(patchcodes);
            GlobalConfiguration.ListOfPatches = listPatches;

            if (errorCodes.All(e => e == ErrorCode.Success))
            {
                if (!newOption)
                {
                    GlobalConfiguration.ListOfLicenseServers = LicenseServerHandler.GetLicenseServers();
                }
                // Patches without an installed setup are dropped only in plain mode, and only when
                // some product is installed. This happens only when every step before it
                // succeeded.
                if (!(includeAll || newOption) && !_noProductsInstalled)
                {
                    GlobalConfiguration.ListOfPatches.RemoveAll(patch => !patch.IsInstalled);
                }
             }

            // An empty result is an error only outside the new option, which may legitimately
            // start from nothing.
            if (!GlobalConfiguration.ListOfMainSetups.Any() && !GlobalConfiguration.ListOfPatches.Any() && !newOption)
            {
                Logger.LogError(Resources.NoInstallationsFoundInTheSystem);
                errorCodes.Add(ErrorCode.NoProductHotfix);
            }

            // The setups are sorted even when earlier errors were recorded, so the list is in a
            // defined order whenever the method returns.
            SortDvds(orderById);
            return errorCodes.Max();
        }

        /// <summary>
        /// Function <c>WriteConfigurationFile</c> used to write the configuration instance to file.
        /// </summary>
        ///
        /// <param name="configurationPath">Path where the configuration file will be saved. If empty or null
        /// the configuration file would be saved to current working directory.</param>
        /// <param name="openFileAfterCreation">Flag to specify whether to open the configuration file in an editor after creating it.</param>
        /// <returns>
        /// Returns value <see cref="T:torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum.ErrorCode" />
        /// </returns>
        public ErrorCode WriteConfigurationFile(string configurationPath, bool openFileAfterCreation)
        {
            var writeToFileErrorCode = WriteToFile(configurationPath);
            if (openFileAfterCreation)
            {
                // The file is opened even when writing failed, so the editor may show an older
                // file or none at all.
                Util.OpenFileInEditor(configurationPath, Logger);
            }
            return writeToFileErrorCode;
       }

        /// <summary>
        /// Function <c>CreateConfigurationFile</c> is used to create and save system configurations.
        /// </summary>
        /// <param name="configurationPath">Path where the configuration file will be saved. If empty or null
        /// the configuration file would be saved to current working directory.</param>
        /// <param name="installationSourceFolders">List of installation source folders path, may be null.</param>
        /// <param name="patchSourceFolders">List of patch source folders path, may be null.</param>
        /// <param name="orderById">Flag to set the order of the DVD instances in the configuration instance.
        /// true - ascending order of product ids, false - execution order in the integration package.</param>
        /// <param name="includeAll">Flag to indicate whether to create installation packages for products
        /// which are not installed on the system and patches without any installed setups.</param>
        /// <param name="newOption">Flag to specify whether the creation of the configuration starts from inside the
        /// new option or not</param>
        /// <param name="openFile">Flag to specify whether to open the configuration file after creating it</param>
        /// <returns>
        /// Returns value <see cref="T:torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum.ErrorCode" />
        /// </returns>
        public ErrorCode CreateConfigurationFile(string configurationPath, IList<string> installationSourceFolders, IList<string> patchSourceFolders, bool orderById = false, bool includeAll = false, bool newOption = false, bool openFile = true)
        {
            var errorcodes = new List<ErrorCode>();
            var createCfgErrorcode = CreateConfiguration(installationSourceFolders, patchSourceFolders, orderById, includeAll, newOption, true);
            errorcodes.Add(createCfgErrorcode);
            if (createCfgErrorcode != ErrorCode.Success)
            {
                return errorcodes.Max();
            }
            errorcodes.Add(WriteConfigurationFile(configurationPath, openFile));
            return errorcodes.Max();
        }

        /// <summary>
        /// Function <c>ExportCurrentSystemConfiguration</c> is used to create and save a configuration reflecting the current state of the system.
        /// </summary>
        /// <param name="configurationPath">Path where the configuration file will be saved. If empty or null the configuration file would saved to the current working directory.</param>
        /// <param name="listPatches">List of patches provided explicitly to read the patch installation status.</param>
        public void ExportCurrentSystemConfiguration(string configurationPath, List<Patch> listPatches)
        {
            // Clones are used so the caller's patches keep their IsInstalled value.
            // FillInstalledPatches then sets it from the system.
            foreach (var patch in listPatches.Select(patch => (Patch)patch.Clone()))
            {
                patch.IsInstalled = false;
                GlobalConfiguration.ListOfPatches.Add(patch);
            }
            var installationPaths = InstallPathProvider.GetInstallationPaths();
            // Null sources mean that when nothing is installed, no available products are added.
            ReadConfiguration(installationPaths, null); 
            PatchDataCollector.FillInstalledPatches(GlobalConfiguration.ListOfPatches);
            WriteToFile(configurationPath);
        }

        /// <summary>
        /// Function <c>MoveEulasToGlobalList</c> is used to move duplicate Eulas to the global list.
        /// </summary>
        public void MoveEulasToGlobalList()
        {
            Logger.LogInfo(Resources.LineBreak);
            Logger.LogInfo(Resources.CompleteEulaInfo);
            foreach (var dvd in GlobalConfiguration.ListOfMainSetups)
            {
                if (dvd.Eulas is null)
                {
                    continue;
                }

                foreach (var productEula in dvd.Eulas)
                {
                    // The global copy takes the acceptance flag, with null counted as false. The
                    // per-product copy is set to null, so acceptance is kept only in the global
                    // list.
                    Eula globalEula = (Eula)productEula.Clone();
                    globalEula.Acceptance = productEula.Acceptance == true;
                    productEula.Acceptance = null;
                    
                    //check if the Global Eula list contain a Eula without a source path with the same name and version, if yes, update
                    var existingEula = GlobalConfiguration.GlobalListOfEulas.Find(e => e.SourceInfo == null && e.Name == globalEula.Name && e.Version == globalEula.Version && globalEula.SourceInfo != null);
                    if (existingEula != null)
                    {
                        existingEula.SourceInfo = globalEula.SourceInfo;
                    }
                    //if no Eula with the same name, version and source exists in the GlobalList then add the Eula
                    //Also check for Eulas with the same name but different versions, add only if the content is different
                    else if (!GlobalConfiguration.GlobalListOfEulas.Any(e => e.Name == globalEula.Name && e.Version == globalEula.Version) && !GlobalConfiguration.GlobalListOfEulas.Any(e => e.Name == globalEula.Name 
                    && e.SourceInfo != null && globalEula.SourceInfo != null && File.ReadAllBytes(globalEula.SourceInfo).SequenceEqual(File.ReadAllBytes(e.SourceInfo))))
                    {
                        GlobalConfiguration.GlobalListOfEulas.Add(globalEula);
                    }
                }
            }
            // If any eula is missing the source path, log a warning.
            var temp = GlobalConfiguration.GlobalListOfEulas.FindAll(e => e.SourceInfo == null);
            if (temp.Any())
            {
                // Each entry prints as an anonymous object, so the list appears as { Name = ...,
                // Version = ... } items separated by commas.
                Logger.LogWarning(string.Format(Resources.EulaRtfMissing, string.Join(",", temp.Select(e => new { e.Name, e.Version }))));
            }
        }
        
        /// <summary>
        /// Function <c>SortDvds</c> is used to set the order of the DVD instances present in the list of DVD instances in the configuration instance.
        /// </summary>
        /// <param name="orderById">Flag to set the order of the DVD instances in the configuration instance. true - ascending order of product ids, false - execution order in the integration package.</param>
        public void SortDvds(bool orderById)
        {
            if (orderById)
            {
                Logger.LogInfo(Resources.BeforeSort);
                displayHandler.DisplayListOfDvds(GlobalConfiguration.ListOfMainSetups);
                // This uses DvdInfo's default comparison. The summary says it orders by product
                // id.
                GlobalConfiguration.ListOfMainSetups.Sort();
                Logger.LogInfo(Resources.AfterSortDvdId);
                displayHandler.DisplayListOfDvds(GlobalConfiguration.ListOfMainSetups);
            }
            else
            {
                GlobalConfiguration.ListOfMainSetups.Sort(delegate (DvdInfo firstDvd, DvdInfo secondDvd)
                {
                    // This sort is not stable, so setups with equal ExecutionTime may end up in
                    // any order.
                    return firstDvd.ExecutionTime.CompareTo(secondDvd.ExecutionTime);
                });
            }
        }

        /// <summary>
        /// Function <c>ValidateInstallationSource</c> is used to validate the installation source is provided.
        /// </summary>
        /// <param name="installationSourceFolders">List of installation source folder paths, may be null.</param>
        /// <param name="includeAll">Flag to indicate whether to create installation packages for products which are not installed on the system.</param>
        /// <param name="newOption">Flag to specify whether the creation of the configuration file starts from the new option or not.</param>
        /// <returns> Returns value of <see cref="ErrorCode"/>
        /// </returns>
        public ErrorCode ValidateInstallationSource(IList<string> installationSourceFolders,
            bool includeAll, bool newOption)
        {
            var errorCode = ErrorCode.Success;
            if (newOption || includeAll)
            {
                // With no sources given, both the include-all mode and the new option count as
                // valid, because installed products can still be used.
                if (installationSourceFolders is null || !installationSourceFolders.Any())
                {
                    return errorCode;
                }
            }

            if (includeAll || newOption)
            {
                var validInstalltionsourcefolderfound = false;
                foreach (var folder in installationSourceFolders)
                {
                    try
                    {
                        Logger.LogInfo(string.Format(Resources.ValidationSource, folder));
                        // skip validation for non existing folder
                        if (!Directory.Exists(folder))
                        {
                            continue;
                        }

                        // skip all original dvds
                        if (Directory.EnumerateFiles(folder, Global.InstallationManager, SearchOption.AllDirectories).Any())
                            continue;
                        var dtsFiles = Directory.EnumerateFiles(folder, Global.DvdInfoXml, SearchOption.AllDirectories);
                        var errorMessage = "";
                        
                        // errorMessage keeps the text from the last file that was checked. If no
                        // file exists, it stays empty.
                        if (dtsFiles.Any(file => Validator.ValidateInstallationSource(folder, Path.GetDirectoryName(file), out errorMessage)))
                        {
                            validInstalltionsourcefolderfound = true;
                            continue;
                        }
                       
                        Logger.LogError(errorMessage);
                        errorCode = ErrorCode.InvalidInstallationSource;
                    }
                    catch (Exception e)
                    {
                        Logger.LogError(
                            e,
                            string.Format(Resources.CorruptedInstallationSource, folder));
                        errorCode = ErrorCode.InvalidInstallationSource;
                    }
                }
                // This check is reached only with sources given. If every folder was skipped or
                // failed, the whole input counts as invalid.
                if(!validInstalltionsourcefolderfound)
                {
                    Logger.LogError(Resources.InvalidInstallationSources);
                    errorCode = ErrorCode.InvalidInstallationSource;
                }
            }
            return errorCode;
        }

        /// <summary>
        /// Function <c>ReadInstalledProducts</c> is used to read the installed products in the system.
        /// </summary>
        /// <param name="matlabIntegrations">List of Matlab Integrations.</param>
        /// <returns>Returns the list of installed products.</returns>
        public List<DsProduct> ReadInstalledProducts(List<MatlabIntegration> matlabIntegrations)
        {
            var installedProducts = new List<DsProduct>();
            var installations = InstallationManagerApi.GetInstallationSets();
            if (installations is null) return installedProducts;
            foreach(var installation in installations)
            {
                // Integrations are matched to an installation by its display name. An empty match
                // is stored as null, not as an empty list.
                var matlabInstallation = matlabIntegrations?.FindAll(m => m.Installation == installation.DisplayName);
                installedProducts.Add(new DsProduct()
                {
                    MainProductCode = installation.GUID,
                    Name = installation.DisplayName,
                    Release = installation.Release,
                    IsActive = installation.IsActive,
                    MatlabIntegrations = matlabInstallation?.Count > 0 ? matlabInstallation : null
                });
            }
            return installedProducts;
        }
        /// <summary>
        /// Function <c>ReadMatlabConfiguration</c> is used to read the matlab configuration and create the Matlab integration class objects.
        /// </summary>
        /// <returns>Returns the list of Matlab integrations.</returns>
        public List<MatlabIntegration> ReadMatlabConfiguration()
        {
            var matlabIntegrations = new List<MatlabIntegration>();
            try
            {
                Logger.LogInfo(Resources.LineBreak);
                Logger.LogInfo(Resources.ReadingMatlabIntegration);
                // A failure here is only a warning, so the product sets are still read, just
                // without integrations.
                matlabIntegrations = InstallationManagerApi.GetMatlabIntegrations();
            }
            catch (Exception e)
            {
                Logger.LogWarning(string.Format(Resources.ErrorReadingMatlabIntegration, e.Message));
            }
            return matlabIntegrations;
        }

        /// <summary>
        /// Function <c>GetValidInstallationSourceFolders</c> is used to get valid installation source folders to parse by the dts configuration tool.
        /// </summary>
        /// <param name="installationSourceFolders">Paths to all folders provided to fetch installation specific packages.</param>
        /// <returns>Valid installation source folders.</returns>
        private IList<string> GetValidInstallationSourceFolders(IList<string> installationSourceFolders)
        {
            // remove double quotes from the installation source paths if any and get only valid installation setups.
            var validInstallationSource = new List<string>();
            if (installationSourceFolders is null)
            {
                return validInstallationSource;
            }
            Logger.LogInfo(Resources.ParsingInstallationSource);
            const string quoteReplacement = ":\\";
            foreach (var installation in installationSourceFolders)
            {
                // The lookbehind only matches a quote right after a single drive letter and colon,
                // so an argument like C:" (a trailing backslash that escaped the closing quote)
                // becomes C:\ again. Quotes anywhere else are left in place.
                var installationPath = Regex.Replace(installation, "(?<=^[A-Za-z]):\\\"", quoteReplacement).Trim();
                if (Directory.Exists(installationPath))
                {
                    var dvdControllerFiles = new List<string>();
                    Util.GetFiles(installationPath, dvdControllerFiles, Logger);
                    foreach (var file in dvdControllerFiles.Select((@file) => new DirectoryInfo(@file)))
                    {
                        try
                        {
                            if(file.Parent == null)
                            {
                                continue;
                            }
                            // A controller file found by Util.GetFiles is taken to sit one folder
                            // below the setup root, so the grandparent is the setup path. An .exe
                            // instead marks its own parent folder as the root.
                            string validInstallationSetupPath = file.Parent.Parent.FullName;
                            if (file.Extension == ".exe")
                            {
                                validInstallationSetupPath = file.Parent.FullName; ;
                            }
                            if (!validInstallationSource.Contains(validInstallationSetupPath)
                            ){
                                validInstallationSource.Add(validInstallationSetupPath);
                            }
                        }
                        catch
                        {
                            // This warning reads file.Parent.Parent again, so the same access that
                            // failed in the try block can throw here too.
                            Logger.LogWarning(string.Format(Resources.CorruptedInstallationSource, file.Parent.Parent));
                        }
                    }
                    continue;
                }
                Logger.LogWarning(string.Format(Resources.PathDoesNotExist, installationPath));
            }
            return validInstallationSource;
        }
       
        /// <summary>
        /// Function <c>FindInstallationManagerLatestSetup</c> used to find the latest installation manager setup and the setup matching the currently installed installation manager in the given dvd source paths.
        /// </summary>
        /// <param name="dvdSourcePaths">Paths to all folders provided to fetch installation specific dvd source paths.</param>
        /// <param name="currentVersion">Current installation manager version.</param>
        /// <param name="installationManagerSetups">List of install actions, contains the installation manager installation step and the current installation state.</param>
        /// <returns>
        /// True if a valid installation manager setup found else returns false.
        /// </returns>
        private bool FindInstallationManagerLatestSetup(List<string> dvdSourcePaths, Version currentVersion, out List<InstallAction> installationManagerSetups)
        {
            installationManagerSetups = new List<InstallAction>();
            var newSetupVersion = new Version("0.0");
            var count = 0;
            string latestInstallationManager = string.Empty;
            string currentInstallationManager = string.Empty;
            // Log output is buffered while the progress bar owns the console. StopBuffering has to
            // run after the bar is disposed.
            Logger.StartBuffering();
            using (var progress = new ProgressBar())
            {
                var subFolder = (from d in dvdSourcePaths select new DirectoryInfo(d)).ToList();
                // Folders whose parent is also in the list are skipped, because the recursive
                // search from the parent already covers them. This keeps a setup from being
                // counted twice.
                foreach (var folder in subFolder.Where(p => !dvdSourcePaths.Contains(p.Parent?.FullName)))
                {
                    var folderPath = folder.FullName;
                    try
                    {
                        progress.Caption = string.Format(Resources.SearchingFolder, Path.Combine(folder.Parent?.Name ?? string.Empty, folder.Name ?? string.Empty));
                        // The count is taken before the increment, so the bar runs from 0 up to
                        // (n-1)/n. For example, with 4 folders it reports 0, 0.25, 0.5 and 0.75.
                        var statusProgress = (double)count++ / subFolder.Count;
                        progress.Report(statusProgress);
                        Logger.UpdateProgressInfo(progress.Caption, statusProgress); // For log file progress
                        if (string.IsNullOrWhiteSpace(folderPath))
                        {
                            continue;
                        }
                        var installMgr = from file in folder.EnumerateFiles(Global.InstallationManager, SearchOption.AllDirectories) where file.Name != Global.InstallationManagerConnection select file;
                        foreach (var setup in installMgr)
                        {
                            var versionToCompare = versionHandler.GetVersion(setup.FullName);
                            // Only major and minor are compared, so a setup counts as the
                            // installed manager's match even if its build or revision differs.
                            // When several setups match, the last one enumerated wins.
                            if (currentVersion != null && versionToCompare != null && versionToCompare.Major == currentVersion.Major && versionToCompare.Minor == currentVersion.Minor)
                            {
                                currentInstallationManager = setup.FullName;
                            }
                            // This is a strict greater-than against a start value of 0.0, so with
                            // equal versions the first setup found is kept as the latest.
                            if (versionToCompare.CompareTo(newSetupVersion) > 0)
                            {
                                newSetupVersion = versionToCompare;
                                latestInstallationManager = setup.FullName;
                                
                            }
                        }
                    }
                    catch
                    {
                        Logger.LogWarning(string.Format(Resources.ErrorReadingFolder, folderPath));
                    }
                }
            }
            Logger.StopBuffering();

            // Add currently installed IM.
            if (!string.IsNullOrWhiteSpace(currentInstallationManager))
            {
                // The installed manager's setup comes first, so it is always ahead of the newer
                // setup in the list of actions.
                installationManagerSetups.Add(new InstallAction
                {
                    Executable = currentInstallationManager,
                    IsInstalled = true
                });
            }

            // If latest installation manager not found the return false
            if (string.IsNullOrWhiteSpace(latestInstallationManager))
            {
                return false;
            }

            // If the latest installation manager exists in the install manager list means latest installation manager already present, then return true.
            if (installationManagerSetups.Any(s => s.Executable == latestInstallationManager))
            {
                return true;
            }

            Logger.LogInfo(string.Format(Resources.FoundInstallationManagerSetup, latestInstallationManager));
            installationManagerSetups.Add(new InstallAction
            {
                Executable = latestInstallationManager,
                IsInstalled = false
            });
            return true;
        }
     }
}
