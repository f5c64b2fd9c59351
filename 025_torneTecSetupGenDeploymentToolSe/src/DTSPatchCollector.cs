using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility.Settings;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    ///  Collect the patches from the source folder
    ///  and get the installed patches from Installation Manager
    /// </summary>
    public class DTSPatchCollector : IDtsPatchCollector
    {
        #region Private Fields
        private readonly IInstallPathProvider _installPathProvider;
        private readonly IInstallationManagerApiProvider _installationManagerApi;
        private readonly IServicePackExtractor _servicePackExtractor;
        private readonly IDataCollector _dataCollector;
        private readonly IDisplayHandler _displayHandler;
        private readonly IMessageLogger _logger;
        #endregion

        #region Public Constructor

        /// <summary>
        /// Initializes a new instance of the DTSPatchCollector class.
        /// </summary>
        public DTSPatchCollector(IInstallPathProvider installPathProvider, IInstallationManagerApiProvider installationManagerApi, IServicePackExtractor servicePackExtractor, IDataCollector dataCollector, IDisplayHandler displayHandler, IMessageLogger logger)
        {
            _installPathProvider = installPathProvider;
            _installationManagerApi = installationManagerApi;
            _servicePackExtractor = servicePackExtractor;
            _dataCollector = dataCollector;
            _displayHandler = displayHandler;
            _logger = logger;
        }
        #endregion

        #region Private Properties

        /// <summary>
        /// Gets or sets a value indicating whether the default patch source is used.
        /// If this value is true, missing or empty patch sources are not reported.
        /// </summary>
        private bool DefaultPatchSourceUsed { get; set; }
        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the patch information by checking the patch metadata.
        /// </summary>
        /// <param name="patchInfo">Contains the details about the Patch executable file.</param>
        /// <param name="globalListOfPatches">List of all patches which are known.</param>
        public Patch GetPatchInfo(System.IO.FileInfo patchInfo, string[] globalListOfPatches)
        {
            _logger.LogInfo(string.Format(Resources.ReadingPatch, patchInfo));
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(patchInfo.FullName);

            // Files from other vendors are skipped and yield null, which callers must check.
            if (string.IsNullOrWhiteSpace(fileVersionInfo.CompanyName) || (!fileVersionInfo.CompanyName.Contains(Global.CompanyName)))
            {
                return null;
            }

            // Each known-patch line is split on ';' as name, issue id and main product code; the
            // file name is rebuilt from the first two. Example: "Foo Bar;123;{CODE}" matches
            // "DS_Foo_Bar_123.exe".
            IEnumerable<string> matchingMainProductCodes = globalListOfPatches.Select(line => new
            {
                line,
                l = line.Split(';')
            })
                .Where(d => d.line.Contains(';') && ("DS_" + d.l[0].Replace(" ", "_") + "_" + d.l[1] + ".exe" == patchInfo.Name))
                .Select(d => d.l[2]);

            Patch installerPatch = new()
            {
                Name = patchInfo.Name,
                Path = patchInfo.Directory?.FullName,
                Version = fileVersionInfo.ProductVersion,
                Product = fileVersionInfo.ProductName,
                MainProductCode = matchingMainProductCodes.FirstOrDefault()?.Trim('\r'),
            };

            // Tries the extracted patch description first; only if that also yields nothing is the
            // file read as a service pack.
            if (string.IsNullOrWhiteSpace(installerPatch.MainProductCode) && !UpdateMainProductCodeOfUnidentifiedPatch(installerPatch))
            {
                installerPatch.Patches = _servicePackExtractor.GetServicePackInfo(patchInfo.FullName);
            }

            return installerPatch;
        }

        /// <summary>
        /// Collects patches from source.
        /// </summary>
        /// <param name="patchSource">The source directory.</param>
        /// <param name="globalListOfPatches">List of all patches which are known.</param>
        /// <param name="collectedPatches">List of all collected patches.</param>
        private void CollectPatchFromSource(string patchSource, string[] globalListOfPatches, List<Patch> collectedPatches)
        {
            DirectoryInfo source = new DirectoryInfo(patchSource);
            FileInfo[] patchInstallerFiles = source.GetFiles("*.exe", SearchOption.AllDirectories);

            // With default folders, an empty folder is expected and not reported.
            if (!patchInstallerFiles.Any() && !DefaultPatchSourceUsed)
            {
                _logger.LogWarning(String.Format(Resources.PatchSourceInvalid, patchSource));
                return;
            }

            foreach (FileInfo file in patchInstallerFiles)
            {
                Patch patch = GetPatchInfo(file, globalListOfPatches);
                // A file found in several source folders is added only once; Name, Version and
                // MainProductCode together decide a duplicate.
                if (patch != null && !collectedPatches.Any(p => p.Name == patch.Name && p.Version == patch.Version && p.MainProductCode == patch.MainProductCode))
                {
                    collectedPatches.Add(patch);
                }
            }
        }

        /// <summary>
        /// Collects all patches from given source folders.
        /// </summary>
        /// <param name="patchSourceFolders">List of source folders.</param>
        /// <param name="newOption">
        /// A boolean value indicating whether collection based on the given path 
        /// or the cumulative installation sets installed on the system.
        /// </param>
        public List<Patch> CollectPatches(IList<string> patchSourceFolders, bool newOption)
        {
            List<Patch> collectedPatches = new List<Patch>();

            // Null or empty input returns an empty list without decrypting the patch list.
            if (patchSourceFolders == null || !patchSourceFolders.Any())
            {
                return collectedPatches;
            }

            string[] globalListOfPatches = Util.DecryptGlobalPatchesCsv(Global.ListOfAllPatches, _logger);

            _logger.LogInfo(Resources.LineBreak);
            _logger.LogInfo(Resources.StartCollectingPatches);

            foreach (string source in patchSourceFolders)
            {
                // Missing default folders stay silent; only user-given ones warn.
                if (!Directory.Exists(source))
                {
                    if (!DefaultPatchSourceUsed)
                    {
                        _logger.LogWarning(string.Format(Resources.PathDoesNotExist, source));
                    }

                    continue;
                }

                _logger.LogInfo(string.Format(Resources.CollectingPatchFromFolder, source));

                CollectPatchFromSource(source, globalListOfPatches, collectedPatches);

            }

            return collectedPatches;
        }

        /// <summary>
        /// Collects patch information from the existing installation.
        /// </summary>
        public List<Patch> GetInstalledPatches()
        {
            List<Patch> installedPatches = new List<Patch>();
            try
            {
                IList<InstallationSet> installationSets = _installationManagerApi.GetInstallationSets();

                // A null result from the installation manager is treated as nothing installed.
                if (installationSets == null)
                {
                    return installedPatches;
                }

                foreach (InstallationSet installationSet in installationSets)
                {
                    if (installationSet.RootDirectory == null)
                    {
                        continue;
                    }

                    _logger.LogInfo(String.Format(Resources.ReadingFilesFromFolder, installationSet.RootDirectory));

                    // Get InstallationSetInstance.xml recursively
                    var pathToxml = Directory.GetFiles(installationSet.RootDirectory, Global.InstallationSetInstanceXml, SearchOption.AllDirectories)
                                .FirstOrDefault();

                    if (pathToxml != null)
                    {
                        installedPatches.AddRange(_dataCollector.GetInstalledPatchesFromXml(pathToxml));
                    }
                }

            }
            catch (Exception ex)
            {
                _logger.LogError(ex, Resources.ErrorCollectingInstalledPatches);
            }

            return installedPatches;
        }

        /// <summary>
        /// Collects installed patches from the system.
        /// </summary>
        /// <param name="newOption">
        /// A boolean value indicating whether collection based on the given path 
        /// or the cumulative installation sets installed on the system.
        /// </param>
        /// <param name="collectedPatches">List of all collected patches.</param>
        public void CollectInstalledPatches(bool newOption, List<Patch> collectedPatches)
        {
            // With newOption the list reflects only the given path, so installed sets are not
            // merged in.
            if (newOption)
            {
                return;
            }

            List<Patch> installedPatches = GetInstalledPatches();

            // Filter out patches without a name and pass to FindMissingNameOfPatches
            FindMissingNameOfPatches(installedPatches.Where(p => string.IsNullOrWhiteSpace(p.Name)));

            // Walks backwards because a matched entry is removed from installedPatches inside the
            // loop; a forward index would skip the element after each removal.
            for (int pInstalled = installedPatches.Count - 1; pInstalled > -1; pInstalled--)
            {
                foreach (Patch patchSource in collectedPatches)
                {
                    // Only service pack sub-patches are matched here, by the pack-relative name; a
                    // collected patch with no Patches list never matches.
                    Patch collectedPatch = patchSource.Patches?.Find(p => Util.GetPackPatchNameFromRelativeName(p.Name) == installedPatches[pInstalled].Name);
                    if (collectedPatch != null)
                    {
                        patchSource.IsInstalled = true;
                        collectedPatch.Version = installedPatches[pInstalled].Version;
                        collectedPatch.MainProductCode = installedPatches[pInstalled].MainProductCode;
                        collectedPatch.Product = installedPatches[pInstalled].Product;
                        collectedPatch.IsInstalled = installedPatches[pInstalled].IsInstalled;
                        collectedPatch.Path = installedPatches[pInstalled].Path;
                        // A matched installed patch is consumed so it is neither re-added nor used
                        // for the name fix-up below; the break keeps one installed entry from
                        // updating two packs.
                        installedPatches.RemoveAt(pInstalled);
                        break;
                    }
                }
            }

            if (installedPatches.Count < 1)
            {
                return;
            }

            // We have installed patches remaining in this list, which we still want to take a look at in the DtsSetup UI.
            // Therefore, we add them to the patch collection which the setup's UI will display to us.
            foreach (Patch installedPatch in installedPatches.Where(patch => !collectedPatches.Any(p => (p.Name == patch.Name) && (p.Version == patch.Version))))
            {
                collectedPatches.Add(installedPatch);     
            }

            // Name can be missing from installed patches, need to update it using collectedPatches
            foreach (Patch patch in collectedPatches)
            {
                Patch installedPatch = installedPatches.Find(p => p.Name == patch.Name && p.Version == patch.Version);
                if (installedPatch != null)
                {
                    // If the MainProductCode is not in the collectedPatches-information we retrieve it from the InstallationManager.
                    if (string.IsNullOrWhiteSpace(patch.MainProductCode))
                    {
                        patch.MainProductCode = installedPatch.MainProductCode;
                    }

                    // The installation manager's product name wins over the file's product name
                    // when present.
                    if (!string.IsNullOrWhiteSpace(installedPatch.Product))
                    {
                        patch.Product = installedPatch.Product;
                    }
                }
            }
        }

        /// <summary>
        /// Get all the patches from the source directories.
        /// </summary>
        /// <param name="patchSourceFolders">List of source folders.</param>
        /// <param name="newOption">
        /// A boolean value indicating whether collection based on the given path
        /// or the cumulative installation sets installed on the system.
        /// </param>
        /// <param name="includeAll">
        /// Indicates that a list of all installed patches should be collected, even if they are not displayed in the setup wizard.
        /// </param>
        /// <param name="getDefaultPatches">Indicates whether the default patches should be collected.</param>
        public (List<ErrorCode> errorList, List<Patch> collectedPatches) GetPatches(IList<string> patchSourceFolders, bool newOption = false, bool includeAll = false, bool getDefaultPatches = true)
        {
            // Starts with ErrorCode.None; nothing below adds to it, so the display branch always
            // runs.
            List<ErrorCode> errorList =
            [
                ErrorCode.None
            ];
            IList<string> sourceFolders;

            // Default folders apply only when none were given, defaults are wanted and newOption
            // is off; otherwise the given folders are saved to settings, even when empty.
            if (getDefaultPatches && (patchSourceFolders == null || !patchSourceFolders.Any()) && !newOption)
            {
                sourceFolders = _installPathProvider.GetDefaultPatchSourceFolders();
                DefaultPatchSourceUsed = true;
            }
            else
            {
                SettingsFileHandler.UpdatePatchSourceSetting(patchSourceFolders);
                sourceFolders = patchSourceFolders;
            }

            List<Patch> collectedPatches = CollectPatches(sourceFolders, newOption);

            CollectInstalledPatches(newOption, collectedPatches);

            // List patches for which the main product code could not be identified
            if (newOption || includeAll)
            {
                // A patch counts as unidentified only if it has neither a main product code nor
                // service pack sub-patches.
                foreach (string unidentifiedPatchName in collectedPatches.Where(p => string.IsNullOrWhiteSpace(p.MainProductCode) && (p.Patches == null || !p.Patches.Any())).Select(p => p.Name))
                {
                    _logger.LogWarning(String.Format(Resources.PatchNotDetermined, unidentifiedPatchName));
                }
            }

            if (errorList.All(e => e == ErrorCode.None))
            {
                if (!newOption)
                {
                    // Fill the collected patches list with installed patches
                    FillInstalledPatches(collectedPatches);
                }

                // Sort the combined list
                SortPatches(collectedPatches);

                // Display Patches
                _displayHandler.DisplayPatches(collectedPatches);
            }

            return (errorList, collectedPatches);
        }

        /// <summary>
        /// Fill the collected patches list with installed patches.
        /// </summary>
        /// <param name="collectedPatches">List of all collected patches.</param>
        public void FillInstalledPatches(List<Patch> collectedPatches)
        {
            IList<InstallationSet> installationSets = _installationManagerApi.GetInstallationSets();
            if (installationSets == null)
            {
                return;
            }

            // The general hint is logged once after the loop, however many extensions lacked a
            // patch.
            bool displayDefaultPatchWarningText = false;

            foreach (InstallationSet installationSet in installationSets)
            {
                foreach (Product product in installationSet.Products)
                {
                    foreach (ProductExtension productExtension in product.ProductExtensions)
                    {
                        string extensionVersion = productExtension.Version;

                        // Compares the codes without their last character, so two codes differing
                        // only in that final character still match. A null MainProductCode is
                        // skipped, but an empty one or an empty GUID would make Substring throw.
                        IEnumerable<Patch> patchSource = collectedPatches.Where(patch => patch.Version == extensionVersion &&
                                (patch.MainProductCode != null && patch.MainProductCode.Substring(0, patch.MainProductCode.Length - 1).Equals(installationSet.GUID.Substring(0, installationSet.GUID.Length - 1), StringComparison.OrdinalIgnoreCase))).ToList();

                        // Unlike the check above, sub-patches must match the full set GUID,
                        // ignoring case.
                        List<Patch> servicePack = collectedPatches.Where(p => p.Patches?.Find(subPatch => subPatch.Version == extensionVersion && subPatch.MainProductCode != null && subPatch.MainProductCode.Equals(installationSet.GUID, StringComparison.OrdinalIgnoreCase)) != null)?.ToList();

                        // Only the first match is marked installed even when several collected
                        // patches share the version and code.
                        if (patchSource.Any())
                        {
                            _logger.LogInfo(string.Format(Resources.PatchFoundWithVersion, patchSource.First().Name, extensionVersion));
                            patchSource.First().IsInstalled = true;
                            patchSource.First().InstallStatus = Data.InstallStatus.Installed;
                        }

                        // Service pack patches are displayed if the corresponding SoftwarePackage is installed
                        else if (servicePack.Count > 0)
                        {
                            _logger.LogInfo(string.Format(Resources.ServicePackFoundWithVersion, servicePack.First().Name, product.UniqueName, extensionVersion));
                            servicePack.First().IsInstalled = true;
                            servicePack.First().InstallStatus = Data.InstallStatus.Installed;
                        }
                        else
                        {
                            _logger.LogWarning(String.Format(Resources.PatchNotFound, product.UniqueName, extensionVersion));
                            displayDefaultPatchWarningText = true;
                        }
                    }
                }
            }

            if (displayDefaultPatchWarningText)
            {
                _logger.LogInfo(Resources.PatchNotFoundInfo);
            }
        }

        /// <summary>
        /// Sorts all patches by product and version information.
        /// </summary>
        /// <param name="collectedPatches">List of all collected patches.</param>
        private void SortPatches(List<Patch> collectedPatches)
        {
            collectedPatches.Sort((firstPatch, secondPatch) =>
            {
                // If the product is different compare the products
                int productComparison = string.Compare(firstPatch.Product, secondPatch.Product);

                // Else if version is not available ignore
                if (productComparison == 0)
                {
                    if (firstPatch.Version == null && secondPatch.Version == null)
                    {
                        return 0;
                    }

                    // A patch without a version sorts before one with a version of the same
                    // product.
                    if (firstPatch.Version == null)
                    {
                        return -1;
                    }

                    if (secondPatch.Version == null)
                    {
                        return 1;
                    }

                    // Get version info for both first patch and second patch
                    Version.TryParse(firstPatch.Version, out Version firstVersion);
                    Version.TryParse(secondPatch.Version, out Version secondVersion);

                    // If either version fails to parse, the patches compare as equal within the
                    // product.
                    if (firstVersion != null && secondVersion != null)
                    {
                        // Compare versions
                        return firstVersion.CompareTo(secondVersion);
                    }
                }

                return productComparison;
            });
        }

        /// <summary>
        /// Retrieves the main product code from the patch description using a temporary patch extraction.
        /// </summary>
        /// <param name="patchWithoutMainProductCode">A patch for which the main product code could not be determined yet.</param>
        public bool UpdateMainProductCodeOfUnidentifiedPatch(Patch patchWithoutMainProductCode)
        {
            string tempPatchDescriptionPath = _installPathProvider.TempPatchDescriptionPath;
            try
            {
                var patchName = Path.Combine(patchWithoutMainProductCode.Path, patchWithoutMainProductCode.Name);

                // The extractor is expected to write the description to TempPatchDescriptionPath;
                // a false return or a missing file leaves the code unset.
                if (!_servicePackExtractor.GetPatchInstallerInfo(patchName))
                    return false;

                // Load the .extraction/patch.xml
                if (!File.Exists(tempPatchDescriptionPath)) return false;

                Patch patchInfo = CollectPatchInfo(tempPatchDescriptionPath);

                // ToUpper keeps GUID comparisons case-insensitive and matches installer naming.
                patchWithoutMainProductCode.MainProductCode = patchInfo.MainProductCode?.ToUpper(); // Upper case to prevent case sensitivity issues with Guids and to match the InstallerName naming conventions.
                // Deleted so a later extraction cannot read a stale description; on an exception
                // the file stays.
                File.Delete(tempPatchDescriptionPath);
                return true;
            }
            catch (Exception ex)
            {
                _logger.LogWarning(String.Format(Resources.ErrorReadingPatchDesc, patchWithoutMainProductCode.Name, ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Collect the patch info from given patch.xml file.
        /// </summary>
        /// <param name="patchDescXml"> Path to the patch.xml.</param>
        public Patch CollectPatchInfo(string patchDescXml)
        {
            return _dataCollector.GetPatchDescription(patchDescXml);
        }

        /// <summary>
        /// Searches the globalListOfPatches for matching name of the patch.
        /// </summary>
        /// <remarks><paramref name="nameMissingPatches"/> contains the patch with Name as null or empty.</remarks>
        /// <param name="nameMissingPatches">Collection of patches with Name as null or empty.</param>
        public void FindMissingNameOfPatches(IEnumerable<Patch> nameMissingPatches)
        {
            string[] globalListOfPatches = Util.DecryptGlobalPatchesCsv(Global.ListOfAllPatches, _logger);

            foreach (Patch patch in nameMissingPatches)
            {
                IEnumerable<string> matchingPatchNames = globalListOfPatches.Select(line => new
                {
                    line,
                    l = line.Split(';')
                })
                    .Where(d => (d.line.Contains(';') && (d.l[1] == patch.IssueId) && d.l[2].Trim('\r')
                        .Substring(0, d.l[2].Trim('\r').Length - 1)
                        .Equals(patch.MainProductCode
                        .Substring(0, patch.MainProductCode.Length - 1), 
                        StringComparison.OrdinalIgnoreCase)))
                    .Select(d => "DS_" + d.l[0].Replace(' ', '_') + '_' + patch.IssueId + ".exe");

                // No match leaves Name null.
                patch.Name = matchingPatchNames.FirstOrDefault();
                // Path becomes a download location built from the name; with a null Name only the
                // base link remains.
                patch.Path = Global.PatchDownloadLink + Path.GetFileNameWithoutExtension(patch.Name);
            }
        }

        #endregion
    }
}
