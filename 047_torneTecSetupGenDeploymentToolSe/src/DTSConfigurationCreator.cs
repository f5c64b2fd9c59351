/*
 * Builds the deployment configuration held in GlobalConfiguration and writes it to a file.
 * CreateConfiguration is the main path. It normalises the installation source folders and
 * validates them. It reads the installed DVDs and products (with the new option it reads only the
 * products in the sources), adds installation manager setup actions and merges EULAs into a global
 * list. It then collects patches from patch folders and from the system, marks the installed ones,
 * sorts patches and DVDs, and returns the largest ErrorCode seen. Every step reads and changes the
 * shared GlobalConfiguration lists, so the order matters, and the _noProductsInstalled and
 * DefaultPatchSourceUsed flags set by early steps change how later steps treat empty input.
 */
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Text.RegularExpressions;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility.IO;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility.Settings;
using torneTec.SetupGen.DeploymentToolSet.Validation;
using Resources = torneTec.SetupGen.DeploymentToolSet.Core.Properties.Resources;

namespace torneTec.SetupGen.DeploymentToolSet.Core;

/// <inheritdoc cref="IDtsConfigurationCreator"/>
public class DTSConfigurationCreator : DTSController, IDtsConfigurationCreator
{
    /// <summary>
    /// Set when CreateConfiguration falls back to the default patch folders. CollectPatches and
    /// CollectPatchFromSource then skip their warnings about missing folders and folders without
    /// patch executables.
    /// </summary>
    private bool DefaultPatchSourceUsed { get; set; }

    /// <summary>
    /// Reads file versions, both for the installed installation manager and for each candidate
    /// setup found in the sources.
    /// </summary>
    private IVersionProvider _versionProvider;
    private IServicePackExtractor _servicePackExtractor;
    private IDisplayHandler _displayHandler;
    /// <summary>
    /// Supplies the DVD descriptions found in installation source folders; used only by
    /// ReadAvailableProducts.
    /// </summary>
    private IInstallationSourceDataCollector _installationSourceDataCollector;

    /// <summary>
    /// Set by ReadConfiguration when no installed DVDs are found. CollectPatches then accepts an
    /// empty patch source, and CreateConfiguration keeps uninstalled patches instead of filtering
    /// them out.
    /// </summary>
    private bool _noProductsInstalled = false;

    /// <inheritdoc />
    public ErrorCode ReadConfiguration(IReadOnlyList<string> installationPaths,
        IList<string> installationSourceFolders, bool includeAll = false, bool newOption = false)
    {
        ErrorCode returnErrorCode = ErrorCode.DSNoError;

        // Without the new option the installed system is read first; with it, only the products
        // available in the installation sources are gathered further down.
        if (!newOption)
        {
            Logger.LogInfo(Resources.ReadSystemConfiguration);
            returnErrorCode = ReadInstalledDvds(installationPaths, installationSourceFolders, true, out var listOfDvds);

            // No installed DVDs: available products are still read from the given sources, if any.
            // The method then returns before ListOfMainSetups is replaced or installed products
            // are read. Example: an empty system with one source folder ends with a DVD list built
            // only from that folder.
            if (listOfDvds == null || !listOfDvds.Any())
            {
                _noProductsInstalled = true;
                if (installationSourceFolders != null && installationSourceFolders.Count > 0)
                {
                    ReadAvailableProducts(installationSourceFolders);
                }

                return returnErrorCode;
            }

            // Replaces the DVD list as a whole; the ReadAvailableProducts call below then only
            // appends DVDs whose Id is not already present.
            GlobalConfiguration.ListOfMainSetups = listOfDvds;
            // The integration list is read first and passed in, so each installed product can
            // attach the integrations whose Installation equals its display name.
            GlobalConfiguration.InstallationsConfiguration = ReadInstalledProducts(ReadMatlabConfiguration());
        }

        // Source products are added when all products are requested or in new-option mode; in
        // new-option mode this is the only place DVDs come from.
        if (includeAll || newOption)
        {
            ReadAvailableProducts(installationSourceFolders);
        }

        return returnErrorCode;
    }

    /// <inheritdoc />
    public void CreatePreInstallActions(IList<string> installationSourceFolders)
    {
        // Turns each known DVD root into a full path. DVDs without a root path give empty strings,
        // which are filtered out before the search below; Distinct keeps one entry per root.
        var dvdSourcePaths = GlobalConfiguration.ListOfMainSetups
            .Select(p => !string.IsNullOrWhiteSpace(p.RootPath) ? new DirectoryInfo(p.RootPath)?.FullName : string.Empty).Distinct();

        // The installation source folders are appended so setups present only there are searched
        // too; an entry present in both lists is not merged.
        dvdSourcePaths = dvdSourcePaths.Concat(installationSourceFolders.Distinct());
        string installMgrPath = InstallPathProvider.GetInstallationManagerPath();
        // Stays null when no installation manager is installed. The search then skips its version
        // matching and only looks for the newest setup.
        Version installedIMMVersion = null;

        // check if it is necessary to update Installation Manager
        if (File.Exists(installMgrPath))
        {
            installedIMMVersion = _versionProvider.GetVersion(installMgrPath);
        }

        Logger.LogInfo(Resources.SearchingInstallationManagerSetup);

        // True means a newest setup was found. The list may then hold both the setup matching the
        // installed major.minor version and the newest one, and each becomes an install action
        // with its IsInstalled flag.
        if (FindInstallationManagerLatestSetup(dvdSourcePaths.Where(p => !string.IsNullOrEmpty(p)).ToList(), installedIMMVersion, out var installationManagerSetups))
        {
            foreach (var newerInstallationManager in installationManagerSetups)
            {
                GlobalConfiguration.InstallActions.Add(new InstallAction()
                {
                    Executable = newerInstallationManager.Executable,
                    Arguments = "--install --nogui --ignorependingreboot --norepair",
                    AllowedExitCodes = new int[] { 0, 5, 7 },
                    IsInstalled = newerInstallationManager.IsInstalled,
                    Action = Core.Data.Action.DeployAndInstall // only placeholder
                });
            }
        }
        else
        {
            // add dummy action so Installation Manager setup selection does not read the default executable automatically (which is hardcoded in the GUI) in this case
            GlobalConfiguration.InstallActions.Add(new InstallAction()
            {
                Executable = string.Empty,
                Arguments = string.Empty,
                AllowedExitCodes = Array.Empty<int>()
            });
        }
    }

    /// <inheritdoc />
    public void ReadAvailableProducts(IList<string> installationSourceFolders)
    {
        // Appends only DVDs whose Id is not yet in ListOfMainSetups, so installed DVDs read
        // earlier win over source copies with the same Id. Because the Where filter is evaluated
        // while items are being added, a second DVD with an Id already added in this loop is
        // skipped as well.
        foreach (var dvdInfo in _installationSourceDataCollector.GetAllDvdsInInstallationSource(installationSourceFolders).Where(dvdInfo =>
                     GlobalConfiguration.ListOfMainSetups.All(x => x.Id != dvdInfo.Id)))
        {
            GlobalConfiguration.ListOfMainSetups.Add(dvdInfo);
        }
    }

    /// <inheritdoc />
    public ErrorCode CreateConfiguration(IList<string> installationSourceFolders,
        IList<string> patchSourceFolders, bool orderById = false, bool includeAll = false, bool newOption = false,
        bool getDefaultPatches = true)
    {
        // Turns the given folders into DVD root folders derived from the entries found beneath
        // them; null input gives an empty list.
        IList<string> validInstallationSourceFolders = GetValidInstallationSourceFolders(installationSourceFolders);

        IReadOnlyList<string> installationPaths = InstallPathProvider.GetInstallationPaths();

        var returnErrorCodes = new List<ErrorCode>();
        // Seeded with DSNoError so Max() always has an element; each return gives the largest
        // ErrorCode value gathered up to that point.
        returnErrorCodes.Add(ErrorCode.DSNoError);

        // Default patch folders are used only when defaults are allowed, no folders were given and
        // the new option is off. Otherwise the given folders, possibly null or empty, are stored
        // in the settings file.
        if (getDefaultPatches && (patchSourceFolders == null || !patchSourceFolders.Any()) && !newOption)
        {
            patchSourceFolders = InstallPathProvider.GetDefaultPatchSourceFolders();
            DefaultPatchSourceUsed = true;
        }
        else
        {
            SettingsFileHandler.UpdatePatchSourceSetting(patchSourceFolders);
        }

        // Any error from validation or from reading stops the method before pre-install actions,
        // EULAs or patches are added to GlobalConfiguration.
        returnErrorCodes.Add(ValidateInstallationSource(validInstallationSourceFolders, includeAll, newOption));
        if (returnErrorCodes.Any(e => e != ErrorCode.DSNoError))
        {
            return returnErrorCodes.Max();
        }

        Logger.LogInfo(Resources.ReadConfigurationStart);
        // Receives the normalised root folders, not the raw input.
        returnErrorCodes.Add(ReadConfiguration(installationPaths, validInstallationSourceFolders, includeAll, newOption));

        if (returnErrorCodes.Any(e => e != ErrorCode.DSNoError))
        {
            return returnErrorCodes.Max();
        }

        // Read pre install action setups from DVD
        // mserun requires this to be read from Installation Source folders
        CreatePreInstallActions(validInstallationSourceFolders);

        // Get global accepted Eulas
        MoveEulasToGlobalList();

        // Collect the patches...
        returnErrorCodes.Add(CollectPatches(patchSourceFolders, newOption));

        // ...& collect the installed patches
        CollectInstalledPatches(newOption);

        // Marking, filtering, sorting and displaying patches run only when every step so far
        // returned DSNoError; the empty-configuration check and the DVD sort below run in either
        // case.
        if (returnErrorCodes.All(e => e == ErrorCode.DSNoError))
        {
            if (!newOption)
            {
                // Mark the patches, which are installed on the system...
                FillInstalledPatches();
                GlobalConfiguration.ListOfLicenseServers = LicenseServerHandler.GetLicenseServers();
            }

            // Skipped when no products are installed, so a bare system keeps every collected patch
            // as a candidate.
            if (!includeAll && !newOption && !_noProductsInstalled)
            {
                // If we should create a config without -a then we only want to show installed patches
                GlobalConfiguration.ListOfPatches.RemoveAll(patch => !patch.IsInstalled);
            }

            // Sorting the patches by name
            SortPatches();

            // Display the patches
            _displayHandler.DisplayPatches(GlobalConfiguration.ListOfPatches);
        }

        // If user has no torneTec products installed, all candidates are patches which relies on those products
        // If these patches are only independent from other products,
        // they have been successfully installed (when using option "-a"), so this is not a failure anymore
        if (!GlobalConfiguration.ListOfMainSetups.Any() && !GlobalConfiguration.ListOfPatches.Any())
        {
            // An empty DVD list together with an empty patch list adds DSWarningMsg to the
            // collected codes; Max then decides between it and any earlier code.
            Logger.LogError(Resources.NoInstallationsFoundInTheSystem);
            returnErrorCodes.Add(ErrorCode.DSWarningMsg);
        }

        // sort the generated DVD list by Id or execution time
        SortDvds(orderById);

        return returnErrorCodes.Max();
    }

    /// <inheritdoc />
    public ErrorCode WriteConfigurationFile(string configurationPath, bool openFileAfterCreation)
    {
        // The file is written first. The editor is opened whatever the write returned, and the
        // write's error code is passed back.
        ErrorCode errorCode = WriteToFile(configurationPath);

        if (openFileAfterCreation)
        {
            Util.OpenFileInEditor(configurationPath, Logger);
        }

        return errorCode;
    }

    /// <inheritdoc />
    public ErrorCode CreateConfigurationFile(string configurationPath, IList<string> installationSourceFolders,
        IList<string> patchSourceFolders, bool orderById = false, bool includeAll = false, bool newOption = false,
        bool openFile = true)
    {
        var returnErrorCodes = new List<ErrorCode>();
        // getDefaultPatches keeps its default of true here, so an empty patch list falls back to
        // the default patch folders.
        ErrorCode temporaryErrorCode = CreateConfiguration(installationSourceFolders, patchSourceFolders, orderById, includeAll, newOption);
        returnErrorCodes.Add(temporaryErrorCode);

        // Any code other than DSNoError from building the configuration, including a warning,
        // returns before the file is written.
        if (temporaryErrorCode != ErrorCode.DSNoError)
        {
            return returnErrorCodes.Max();
        }

        returnErrorCodes.Add(WriteConfigurationFile(configurationPath, openFile));
        return returnErrorCodes.Max();
    }

    /// <inheritdoc />
    public void ExportCurrentSystemConfiguration(string configurationPath, List<Patch> listPatches)
    {
        // Each given patch is added as a Clone() with IsInstalled reset. FillInstalledPatches
        // below sets it again only for patches that match an installed product extension.
        foreach (var patch in listPatches.Select(patch => (Patch)patch.Clone()))
        {
            patch.IsInstalled = false;
            GlobalConfiguration.ListOfPatches.Add(patch);
        }

        var installationPaths = InstallPathProvider.GetInstallationPaths();

        // With null source folders only installed DVDs are read, and includeAll and newOption stay
        // false.
        ReadConfiguration(installationPaths, null);
        FillInstalledPatches();
        WriteToFile(configurationPath);
    }

    /// <inheritdoc />
    public void MoveEulasToGlobalList()
    {
        Logger.LogInfo(Resources.LineBreak);
        Logger.LogInfo(Resources.CompleteEulaInfo);

        // Each DVD's EULAs are copied into GlobalListOfEulas. The DVD's own Acceptance is cleared
        // so acceptance is carried only by the global entry.
        foreach (var dvdInfo in GlobalConfiguration.ListOfMainSetups)
        {
            if (dvdInfo.Eulas != null)
            {
                foreach (var eula in dvdInfo.Eulas)
                {
                    var globalEula = (Eula)eula.Clone();

                    // A null acceptance becomes false on the global copy.
                    globalEula.Acceptance = eula.Acceptance != null && (bool)eula.Acceptance;
                    eula.Acceptance = null;

                    // fill eula info with source info from different global EULA definitions
                    Eula? similarGlobalEula = GlobalConfiguration.GlobalListOfEulas.Find(e => e.SourceInfo == null && e.Name == globalEula.Name && e.Version == globalEula.Version && globalEula.SourceInfo != null);
                    // A global EULA with the same name and version but no source file takes this
                    // copy's SourceInfo. A copy without its own source never fills one in.
                    // Otherwise the copy is added only if no global EULA has the same name and
                    // version, and no same-named global EULA has a source file whose bytes equal
                    // this copy's file. Both files are read in full for that check. Example: two
                    // DVDs shipping identical EULA files under different versions leave one global
                    // entry.
                    if (similarGlobalEula != null)
                    {
                        similarGlobalEula.SourceInfo = globalEula.SourceInfo;
                    }
                    else if ((!GlobalConfiguration.GlobalListOfEulas.Any(e => e.Name == globalEula.Name && e.Version == globalEula.Version)) && (!GlobalConfiguration.GlobalListOfEulas.Any(e => e.Name == globalEula.Name
                                 && e.SourceInfo != null && globalEula.SourceInfo != null
                                 && File.ReadAllBytes(globalEula.SourceInfo).SequenceEqual(File.ReadAllBytes(e.SourceInfo)))))
                    {
                        // only add if there is no eula with same name with different version already in the list and there is no eula with same content already in the list
                        GlobalConfiguration.GlobalListOfEulas.Add(globalEula);
                    }
                }
            }
        }

        // EULAs still lacking a source file after all DVDs are merged are reported together in one
        // warning listing their name and version pairs.
        var missingEulaSourceFiles = GlobalConfiguration.GlobalListOfEulas.FindAll(e => e.SourceInfo == null);
        if (missingEulaSourceFiles.Any())
        {
            Logger.LogWarning(string.Format(Resources.EulaRtfMissing, string.Join(",", missingEulaSourceFiles.Select(e => new { e.Name, e.Version }))));
        }
    }

    /// <inheritdoc />
    public Patch GetPatchInfo(FileInfo patchInfo, string[] globalListOfPatches)
    {
        Logger.LogInfo(string.Format(Resources.ReadingPatch, patchInfo));

        FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(patchInfo.FullName);
        // Each CSV line is split on ';'. A line matches when 'DS_' plus the first field (spaces
        // turned into underscores), '_', the second field and '.exe' equals the patch file name;
        // its third field is the license family. Example: the line 'Foo Bar;1.2;X' matches
        // DS_Foo_Bar_1.2.exe and yields X. Lines without ';' are skipped.
        var licenseFamilies = globalListOfPatches
            .Select(line => new { line, l = line.Split(';') })
            .Where(d => d.line.Contains(';') && "DS_" + d.l[0].Replace(" ", "_") + "_" + d.l[1] + ".exe" == patchInfo.Name)
            .Select(d => d.l[2]);

        // license family for all patches of a product (incl. service pack and patches)
        string licenseFamily = licenseFamilies.FirstOrDefault()?.Trim('\r');

        // Only the first matching CSV line counts, with a trailing carriage return trimmed.
        // Without a match MainProductCode is null, which FillInstalledPatches treats as no direct
        // match and CollectInstalledPatches may fill in later.
        var patch = new Patch
        {
            Name = patchInfo.Name,
            Path = patchInfo.Directory?.FullName,
            Version = fileVersionInfo.ProductVersion,
            Product = fileVersionInfo.ProductName,
            MainProductCode = licenseFamily,
        };

        // Service pack executables (DS_ names containing SP) and language packs whose name
        // contains RLS also get their contained patches from the service pack extractor; other
        // patches leave Patches unset.
        if (Regex.IsMatch(Path.GetFileName(fileVersionInfo.FileName), "^DS_.*SP.*\\.exe$") ||
            Regex.IsMatch(Path.GetFileName(fileVersionInfo.FileName), "^LanguagePack_.*RLS.*\\.exe$"))
        {
            patch.Patches = _servicePackExtractor.GetServicePackInfo(patchInfo.FullName);
        }

        return patch;
    }

    /// <inheritdoc />
    public ErrorCode CollectPatches(IList<string> patchSourceFolders, bool newOption)
    {
        // A missing patch source is an error only when products are installed and the new option
        // is off.
        if (patchSourceFolders == null || !patchSourceFolders.Any())
        {
            if (_noProductsInstalled || newOption)
            {
                return ErrorCode.DSNoError;
            }

            return ErrorCode.DSInstallationSourceNotFoundErrorMsg;
        }

        // This CSV is the license family lookup that GetPatchInfo searches for every patch file
        // collected below.
        string[] listOfLicenseFamilies = Util.DecryptGlobalPatchesCsv(Global.ListOfAllPatches, Logger);

        Logger.LogInfo(Resources.LineBreak);
        Logger.LogInfo(Resources.StartCollectingPatches);
        foreach (string patchSourceFolder in patchSourceFolders)
        {
            // Missing folders are skipped; the warning is suppressed when the folders came from
            // the defaults.
            if (!Directory.Exists(patchSourceFolder))
            {
                if (!DefaultPatchSourceUsed)
                {
                    Logger.LogWarning(string.Format(Resources.PathDoesNotExist, patchSourceFolder));
                }

                continue;
            }

            Logger.LogInfo(string.Format(Resources.CollectingPatchFromFolder, patchSourceFolder));

            CollectPatchFromSource(patchSourceFolder, listOfLicenseFamilies);
        }

        // Folder problems never become an error code here; only the empty-input case above can
        // return one.
        return ErrorCode.DSNoError;
    }

    /// <inheritdoc />
    public void CollectInstalledPatches(bool newOption)
    {
        if (newOption)
        {
            return;
        }

        // Patches without a name are completed first, because the matching below compares names.
        var installedPatches = GetInstalledPatches();

        FindMissingNameOfPatches(installedPatches.Where(p => string.IsNullOrWhiteSpace(p.Name)));

        // Walks backwards so RemoveAt does not shift indexes still to be visited. Each installed
        // patch that matches a sub-patch of a collected pack is consumed, and only unmatched
        // installed patches remain. The match uses the name derived from the sub-patch's relative
        // name.
        for (int pIndex = installedPatches.Count - 1; pIndex > -1; pIndex--)
        {
            foreach (Patch patchCsv in GlobalConfiguration.ListOfPatches)
            {
                // Packs without sub-patches are passed over through the null-conditional. On a
                // match the sub-patch takes the installed version, license family, product,
                // install flag and path, and the containing pack is marked installed.
                Patch servicePackCsv = patchCsv.Patches?.Find(p => Util.GetPackPatchNameFromRelativeName(p.Name) == installedPatches[pIndex].Name);

                if (servicePackCsv != null)
                {
                    patchCsv.IsInstalled = true;
                    servicePackCsv.Version = installedPatches[pIndex].Version;
                    servicePackCsv.MainProductCode = installedPatches[pIndex].MainProductCode;
                    servicePackCsv.Product = installedPatches[pIndex].Product;
                    servicePackCsv.IsInstalled = installedPatches[pIndex].IsInstalled;
                    servicePackCsv.Path = installedPatches[pIndex].Path;
                    installedPatches.RemoveAt(pIndex);
                    break;
                }
            }
        }

        // remaining patches in installedPatches were not found in CSV, so add them
        if (installedPatches.Count < 1)
        {
            return;
        }

        // Leftover installed patches are added unless a patch with the same name and version is
        // already collected.
        foreach (var additionalPatch in installedPatches.Where(patch => !GlobalConfiguration.ListOfPatches.Any(p => p.Name == patch.Name && p.Version == patch.Version)))
        {
            GlobalConfiguration.ListOfPatches.Add(additionalPatch);
        }

        // look for missing license families
        foreach (var patch in GlobalConfiguration.ListOfPatches)
        {
            // A collected patch with the same name and version as a leftover installed patch takes
            // its license family only when it has none, and its product whenever the installed one
            // has a product.
            var installedPatch = installedPatches.Find(p => p.Name == patch.Name && p.Version == patch.Version);
            if (installedPatch != null && string.IsNullOrWhiteSpace(patch.MainProductCode))
            {
                patch.MainProductCode = installedPatch.MainProductCode;
            }

            if (installedPatch != null && !string.IsNullOrWhiteSpace(installedPatch.Product))
            {
                patch.Product = installedPatch.Product;
            }
        }
    }

    /// <inheritdoc />
    public void SortDvds(bool orderById)
    {
        // By Id, the DVD type's default comparison is used and the list is displayed before and
        // after sorting. Otherwise DVDs are ordered by ascending ExecutionTime.
        if (orderById)
        {
            Logger.LogInfo(Resources.BeforeSort);
            _displayHandler.DisplayListOfDvds(GlobalConfiguration.ListOfMainSetups);
            GlobalConfiguration.ListOfMainSetups.Sort();
            Logger.LogInfo(Resources.AfterSortDvdId);
            _displayHandler.DisplayListOfDvds(GlobalConfiguration.ListOfMainSetups);
        }
        else
        {
            // sort by estimated execution time (useful for patch script export)
            GlobalConfiguration.ListOfMainSetups.Sort((firstDvd, secondDvd) => firstDvd.ExecutionTime.CompareTo(secondDvd.ExecutionTime));
        }
    }

    /// <inheritdoc />
    public ErrorCode ValidateInstallationSource(IList<string> installationSourceFolders, bool includeAll,
        bool newOption)
    {
        var returnValue = ErrorCode.DSNoError;

        // avoid installation source check if installation source is not used during config creation
        if ((newOption || includeAll) && (installationSourceFolders == null || !installationSourceFolders.Any()))
        {
            // In those modes an empty or missing source list is accepted without any check.
            return returnValue;
        }

        // Sources are checked only with includeAll or the new option; in every other case the
        // method returns DSNoError.
        if(includeAll || newOption)
        {
            bool foundValidInstallationSource = false;
            // Missing folders are skipped. A folder with an installation manager setup anywhere
            // below it is skipped before any further check. A DVD info file below it sets the
            // found flag, and then the Validator must accept the folder or its error is logged. An
            // exception marks the sources as faulty without stopping the loop.
            foreach (string installationSource in installationSourceFolders)
            {
                try
                {
                    Logger.LogInfo(string.Format(Resources.ValidationSource, installationSource));
                    if (!Directory.Exists(installationSource))
                    {
                        continue;
                    }

                    if (Directory.EnumerateFiles(installationSource, Global.InstallationManager, SearchOption.AllDirectories).Any())
                    {
                        continue;
                    }

                    if (Directory.EnumerateFiles(installationSource, Global.DvdInfoXml, SearchOption.AllDirectories).Any())
                    {
                        foundValidInstallationSource = true;
                    }

                    if (Validator.ValidateInstallationSource(installationSource, installationSource, out string error))
                    {
                        continue;
                    }

                    Logger.LogError(error);
                    returnValue = ErrorCode.DSInstallationSourceErrorMsg;
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex, string.Format(Resources.CorruptedInstallationSource, installationSource));
                    returnValue = ErrorCode.DSInstallationSourceErrorMsg;
                }
            }

            // At least one folder containing a DVD info file is required. Example: a source list
            // holding only a folder with the installation manager setup ends with
            // DSInstallationSourceErrorMsg.
            if (!foundValidInstallationSource)
            {
                Logger.LogError(Resources.InvalidInstallationSources);
                returnValue = ErrorCode.DSInstallationSourceErrorMsg;
            }
        }
        
        return returnValue;
    }

    /// <summary>
    /// Reads the installed products from the Installation Manager.
    /// </summary>
    /// <param name="matlabIntegrations">The matlab integration list.</param>
    /// <returns>The list of <see cref="DsProduct"/>.</returns>
    public List<DsProduct> ReadInstalledProducts(List<MatlabIntegration> matlabIntegrations)
    {
        List<DsProduct> dsProducts = new List<DsProduct>();

        // A null result from the installation manager API gives an empty product list.
        var products = InstallationManagerApi.GetInstallationSets();

        if (products == null)
        {
            return dsProducts;
        }

        foreach (var installation in products)
        {
            // Integrations are linked by display name. The product's integration list is left null
            // rather than empty when none match or no list was given; MainProductCode takes the
            // installation set GUID.
            var productIntegrations = matlabIntegrations?.FindAll(m => m.Installation == installation.DisplayName);

            dsProducts.Add(new DsProduct
            {
                MainProductCode = installation.GUID,
                Name = installation.DisplayName,
                Release = installation.Release,
                IsActive = installation.IsActive,
                MatlabIntegrations = productIntegrations?.Count > 0 ? productIntegrations : null,
            });
        }

        return dsProducts;
    }

    /// <summary>
    /// Reads out the MATLAB integration.
    /// </summary>
    /// <returns>A list with the found <see cref="MatlabIntegration"/> objects. If none is available, it will return an empty list.</returns>
    public List<MatlabIntegration> ReadMatlabConfiguration()
    {
        List<MatlabIntegration> matlabIntegrations = new List<MatlabIntegration>();
        // An exception from the API is logged as a warning and the empty list is returned, so
        // configuration reading goes on.
        try
        {
            Logger.LogInfo(Resources.LineBreak);
            Logger.LogInfo(Resources.ReadingMatlabIntegration);

            matlabIntegrations = InstallationManagerApi.GetMatlabIntegrations();
        }
        catch (Exception e)
        {
            Logger.LogWarning(string.Format(Resources.ErrorReadingMatlabIntegration, e.Message));
        }

        return matlabIntegrations;
    }

    /// <summary>
    /// Parse the folder, to make sure that the combination with *\DVD_INFO still be valid.
    /// </summary>
    /// <param name="installationSourceFolders">The installation sources.</param>
    /// <returns>The parsed installation sources.</returns>
    private IList<string> GetValidInstallationSourceFolders(IList<string> installationSourceFolders)
    {
        IList<string> validInstallationSourceFolder = new List<string>();

        if (installationSourceFolders == null)
        {
            return validInstallationSourceFolder;
        }

        Logger.LogInfo(Resources.ParsingInstallationSource);

        string replaceby = ":\\";

        foreach (var inputPath in installationSourceFolders)
        {
            // Replaces ':"' right after a leading drive letter with ':\' and trims. Example: the
            // input C:" becomes C:\ before the existence check.
            var path = Regex.Replace(inputPath, @"(?<=^[A-Za-z]):""",replaceby).Trim();
            if (Directory.Exists(path))
            {
                List<string> installationSourceFoldersList = new List<string>();

                // Util.GetFiles fills the list with entries found beneath the folder; each entry
                // is then mapped to the root folder of its DVD.
                Util.GetFiles(path, installationSourceFoldersList, Logger);

                foreach (var folder in installationSourceFoldersList.Select(file => new DirectoryInfo(file)))
                {
                    try
                    {
                        if (folder.Parent == null)
                        {
                            continue;
                        }

                        // The root is normally two levels above the entry, so X\DVD1\sub\file
                        // gives X\DVD1; for an .exe it is the direct parent, so X\DVD1\autorun.exe
                        // gives X\DVD1.
                        string parentPath = folder.Parent.Parent.FullName;

                        // If directory only contains the file autorun.exe the root path should be the parent of the parent folder of autorun.exe.
                        if (folder.Extension == ".exe")
                        {
                            parentPath = folder.Parent.FullName;
                        }

                        // Each root is kept once, in first-seen order.
                        if (!validInstallationSourceFolder.Contains(parentPath))
                        {
                            validInstallationSourceFolder.Add(parentPath);
                        }
                    }
                    catch
                    {
                        // A failure on one entry is logged and the remaining entries are still
                        // processed.
                        Logger.LogWarning(string.Format(Resources.CorruptedInstallationSource, folder.Parent.Parent));
                    }
                }
            }
            else
            {
                Logger.LogWarning(string.Format(Resources.PathDoesNotExist, path));
            }
        }

        return validInstallationSourceFolder;
    }

    /// <summary>
    /// Searches the given source paths for the installed and the latest Installation Manager setup.
    /// </summary>
    /// <param name="dvdSourcePaths">The source paths to search in.</param>
    /// <param name="currentVersion">The <see cref="Version"/> of the installed Installation Manager (if available), otherwise null.</param>
    /// <param name="installationManagerSetups">A list containing the found Installation Manager with their relevant information.</param>
    /// <returns>Returns true if a newer Installation manager is available, otherwise false.</returns>
    private bool FindInstallationManagerLatestSetup(List<string> dvdSourcePaths, Version currentVersion, out List<InstallAction> installationManagerSetups)
    {
        installationManagerSetups = new List<InstallAction>();

        // Starting at 0.0 lets any setup with a higher version become the newest.
        Version latestVersion = new Version("0.0");
        int count = 0;
        var latestInstallationManager = string.Empty;

        var installedIMM = string.Empty;
        // Logging is buffered between StartBuffering and StopBuffering, which surround the
        // progress bar display.
        Logger.StartBuffering();

        using (ProgressBar progress = new ProgressBar())
        {
            var pathsToCheck = dvdSourcePaths.Select(d => new DirectoryInfo(d)).ToList();

            // Folders whose parent is itself in the list are skipped, because the recursive file
            // search from the parent already covers them.
            foreach (var fileLocation in pathsToCheck.Where(p => !dvdSourcePaths.Contains(p.Parent?.FullName)))
            {
                var installationFolder = fileLocation.FullName;
                try
                {
                    progress.Caption = string.Format(Resources.SearchingFolder, Path.Combine(fileLocation.Parent?.Name ?? string.Empty, fileLocation.Name ?? string.Empty));
                    // Progress is the share of folders started so far. count is incremented after
                    // use, so with four folders the reports are 0, 0.25, 0.5 and 0.75.
                    double currentProgress = (double)count++ / pathsToCheck.Count;
                    progress.Report(currentProgress);
                    Logger.UpdateProgressInfo(progress.Caption, currentProgress);
                
                    if (string.IsNullOrWhiteSpace(installationFolder))
                    {
                        continue;
                    }

                    foreach (var file in fileLocation.EnumerateFiles(Global.InstallationManager, SearchOption.AllDirectories))
                    {
                        var fileVersion = _versionProvider.GetVersion(file.FullName);

                        // When an installation manager is installed, a setup with the same major
                        // and minor version is remembered as the installed one; the last such file
                        // found wins.
                        if (currentVersion != null && fileVersion != null)
                        {
                            if (fileVersion.Major == currentVersion.Major &&
                                fileVersion.Minor == currentVersion.Minor)
                            {
                                installedIMM = file.FullName;
                            }
                        }

                        // The strict comparison keeps the first file seen among setups with equal
                        // newest versions.
                        if (fileVersion.CompareTo(latestVersion) > 0)
                        {
                            latestVersion = fileVersion;
                            latestInstallationManager = file.FullName;
                        }
                    }
                }
                catch
                {
                    // An unreadable folder is logged and the search continues with the next one.
                    Logger.LogWarning(string.Format(Resources.ErrorReadingFolder, installationFolder));
                }
            }
        }

        Logger.StopBuffering();

        // The setup matching the installed version goes first in the list.
        if (!string.IsNullOrWhiteSpace(installedIMM))
        {
            installationManagerSetups.Add(new InstallAction() { Executable = installedIMM, IsInstalled = true });
        }

        // No setup found anywhere returns false, so CreatePreInstallActions adds its empty action.
        if (string.IsNullOrWhiteSpace(latestInstallationManager))
        {
            return false;
        }

        // When the newest setup is the same file as the installed one, only that single action is
        // returned. Example: installed 3.2 and setups 3.1 and 3.2 found yield one action.
        if (installationManagerSetups.Any(s => s.Executable == latestInstallationManager))
        {
            return true;
        }

        Logger.LogInfo(string.Format(Resources.FoundInstallationManagerSetup, latestInstallationManager));
        installationManagerSetups.Add(new InstallAction() { Executable = latestInstallationManager, IsInstalled = false });

        return true;
    }

    /// <summary>
    /// Reads all patches from given source and add them information to the global list
    /// </summary>
    /// <param name="patchSource">Folder path of patch source</param>
    /// <param name="globalListOfPatches">Csv list of patches</param>
    private void CollectPatchFromSource(string patchSource, string[] globalListOfPatches)
    {
        DirectoryInfo dirPatches = new DirectoryInfo(patchSource);

        // DS_ executables must also match Global.PatchExeNameFilter, while language packs are
        // taken without that filter; both searches include subfolders.
        List<FileInfo> patches = dirPatches.GetFiles("DS_*.exe", SearchOption.AllDirectories).Where(file => Regex.IsMatch(file.Name, Global.PatchExeNameFilter)).ToList();
        var languagePacks = dirPatches.GetFiles("LanguagePack_*.exe", SearchOption.AllDirectories).ToList();
        patches.AddRange(languagePacks);

        // An empty folder is warned about only when the default patch folders are not in use.
        if (!patches.Any() && !DefaultPatchSourceUsed)
        {
            Logger.LogWarning(string.Format(Resources.PatchSourceInvalid, patchSource));
            return;
        }

        foreach (FileInfo patchInfo in patches)
        {
            Patch newPatch = GetPatchInfo(patchInfo, globalListOfPatches);
            // A patch is added once per name, version and license family, so the same file found
            // in two folders is collected once.
            if (!GlobalConfiguration.ListOfPatches.Any(p => p.Name == newPatch.Name && p.Version == newPatch.Version && p.MainProductCode == newPatch.MainProductCode))
            {
                GlobalConfiguration.ListOfPatches.Add(newPatch);
            }
        }
    }

    /// <summary>
    /// Marks the patches, which are installed on the system
    /// </summary>
    private void FillInstalledPatches()
    {
        var installationSets = InstallationManagerApi.GetInstallationSets();

        if (installationSets == null)
        {
            return;
        }

        // Set whenever an installed product extension matches no collected patch, so the general
        // hint is logged once after all sets are checked.
        bool listOfServicePacksContainsInstalledMemberAlreadyExisting = false;

        foreach (var installationSet in installationSets)
        {
            foreach (var product in installationSet.Products)
            {
                foreach (var productExtension in product.ProductExtensions)
                {
                    string extensionVersion = productExtension.Version;

                    // 1. search in the patches matching the main product code
                    // 2. search in the (service pack) patch names if it was a patch
                    IEnumerable<Patch> foundPatches = GlobalConfiguration.ListOfPatches
                        .Where(patch => patch.Version == extensionVersion &&
                                        patch.MainProductCode != null &&
                                        patch.MainProductCode.Substring(0, patch.MainProductCode.Length - 1)
                                            .Equals(installationSet.GUID.Substring(0, installationSet.GUID.Length - 1),
                                                StringComparison.OrdinalIgnoreCase)).ToList();
                    // A direct match compares the patch's license family with the installation set
                    // GUID case-insensitively, ignoring the last character of each, so codes
                    // differing only in their final character count as the same product. A service
                    // pack match needs a sub-patch with exactly the set GUID and the extension's
                    // version.
                    List<Patch> servicePackpatches = GlobalConfiguration.ListOfPatches
                        .Where(
                            p =>
                                p.Patches?.Find(
                                    subPatch =>
                                        subPatch.Version == extensionVersion && subPatch.MainProductCode != null &&
                                        subPatch.MainProductCode.Equals(installationSet.GUID,
                                            StringComparison.OrdinalIgnoreCase)) != null)?.ToList();


                    // Only the first match is marked installed, and a direct match takes
                    // precedence over a service pack match.
                    if (foundPatches.Any())
                    {
                        // the patches exact matches the MainProductCode
                        Logger.LogInfo(string.Format(Resources.PatchFoundWithVersion, foundPatches.First().Name,
                            extensionVersion));
                        foundPatches.First().IsInstalled = true;
                        foundPatches.First().InstallStatus = InstallStatus.IsInstalled;
                    }
                    else if (servicePackpatches.Count > 0)
                    {
                        // service pack detected
                        Logger.LogInfo(string.Format(Resources.ServicePackFoundWithVersion,
                            servicePackpatches.First().Name, product.UniqueName, extensionVersion));
                        servicePackpatches.First().IsInstalled = true;
                        servicePackpatches.First().InstallStatus = InstallStatus.IsInstalled;
                    }
                    else
                    {
                        Logger.LogWarning(string.Format(Resources.PatchNotFound, product.UniqueName, extensionVersion));
                        listOfServicePacksContainsInstalledMemberAlreadyExisting = true;
                    }
                }
            }
        }

        // print info about name detection
        if (listOfServicePacksContainsInstalledMemberAlreadyExisting == true)
        {
            Logger.LogInfo(Resources.PatchNotFoundInfo);
        }
    }

    /// <summary>
    /// Sorts the patches by product name and version.
    /// </summary>
    private void SortPatches()
    {
        // Orders by product with string.Compare, which uses the current culture, then by version.
        GlobalConfiguration.ListOfPatches.Sort(
            (firstPatch, secondPatch) =>
            {
                // A null Product sorts before any other product name.
                int productCompare = string.Compare(firstPatch.Product, secondPatch.Product);
                if (productCompare != 0)
                {
                    return productCompare;
                }

                // Null versions sort before non-null ones.
                if (firstPatch.Version == null && secondPatch.Version == null)
                {
                    return 0;
                }

                // either first or secondPatch has null version as the case with both null was covered above--
                if (firstPatch.Version == null)
                {
                    return -1;
                }

                if (secondPatch.Version == null)
                {
                    return 1;
                }

                // Versions that do not parse compare equal to anything, so '1.0-beta' ties with
                // '2.0'. When both parse, 1.10 sorts after 1.9 numerically.
                Version.TryParse(firstPatch.Version, out Version firstVersion);
                Version.TryParse(secondPatch.Version, out Version secondVersion);
                if (firstVersion != null && secondVersion != null)
                {
                    return firstVersion.CompareTo(secondVersion);
                }

                return 0;
            });
    }
}
