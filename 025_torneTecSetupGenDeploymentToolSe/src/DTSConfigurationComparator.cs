using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    public class DTSConfigurationComparator : DTSController, IDtsConfigurationComparator
    {
        #region fields
        IVersionProvider _versionProvider;
        IDtsConfigurationCreator _dtsCreator;
        IDtsConfigurationInstaller _dtsInstaller;
        #endregion fields

        public DTSConfigurationComparator(IInstallationManagerApiProvider installationManagerApi, IMessageLogger logger,
            IInstallPathProvider installPathProvider, IInstallSetupProvider installSetupProvider,
            IWebRequestHandler webRequestHandler, ILicenseServerHandler licenseServerHandler,
            IGlobalConfigurationValidator validator, IInstallSessionDataCollector sessionDataCollector,
            IDtsPatchCollector patchDataCollector,
            IVersionProvider versionProvider, IDtsConfigurationCreator dtsCreator, IDtsConfigurationInstaller dtsInstaller)
            : base(installationManagerApi, logger, installPathProvider, installSetupProvider, webRequestHandler,
                  licenseServerHandler, validator, sessionDataCollector, patchDataCollector)
        {
            _versionProvider = versionProvider;
            _dtsCreator = dtsCreator;
            _dtsInstaller = dtsInstaller;
        }

        #region Methods




        /// <summary>
        /// Compares <paramref name="expectedConfiguration"/> with current configuration
        /// and creates <paramref name="reportFile"/>.
        /// </summary>
        /// <param name="expectedConfiguration">
        /// The expected <see cref="GlobalConfiguration"/>.
        /// </param>
        /// <param name="reportFile">
        /// Determines the path of the
        /// validation report file that shows the deviations
        /// between configuration. Can be either in HTML or YAML format.
        /// </param>
        /// <param name="createMultipleReports">
        /// If true, a HTML and YAML validation report will be
        /// created (default false).
        /// </param>
        /// <param name="isDifferent">
        /// Outputs if the compared configurations are different.
        /// </param>
        void CompareWithCurrentConfiguration(GlobalConfiguration expectedConfiguration, string reportFile, bool createMultipleReports, out bool isDifferent)
        {


            // Builds the actual configuration from the machine in the same shape as the expected
            // one, so both can go through GetValidationResults.
            var actualconfiguration = new GlobalConfiguration();
            ReadInstalledDvds(InstallPathProvider.GetInstallationPaths(), null, true, out List<DvdInfo> installedDvdInfo);
            actualconfiguration.ListOfMainSetups = installedDvdInfo;
            PatchDataCollector.CollectInstalledPatches(false, actualconfiguration.ListOfPatches);
            actualconfiguration.InstallationsConfiguration = _dtsCreator.ReadInstalledProducts(InstallationManagerApi.GetMatlabIntegrations());
            // The manager itself is recorded as an installed action so the manager version check
            // can find the actual executable.
            actualconfiguration.InstallActions.Add(new InstallAction()
            {
                Executable = InstallPathProvider.GetInstallationManagerPath(),
                IsInstalled = true,
            });

            var validationResult = GetValidationResults(expectedConfiguration, actualconfiguration, out isDifferent);

            if (createMultipleReports)
            {
                // Create both, HTML and YAML report

                // Create custom file paths for own target paths
                string? path = Path.GetDirectoryName(reportFile);
                // Both reports share the base name and differ only in extension. For example,
                // C:\r\Report.html yields Report.html and Report.yaml in C:\r.
                var fileName = Path.GetFileNameWithoutExtension(reportFile);
                var htmlReportFile = Path.Combine(path ?? Util.GetDefaultPathForCreatingFiles(), fileName + ".html");
                // A path with no directory part falls back to the default creation folder.
                if (path == null)
                {
                    path = Util.GetDefaultPathForCreatingFiles();
                }
                var yamlReportFile = Path.Combine(path, fileName + ".yaml");

                // Create HTML and YAML files
                File.WriteAllText(htmlReportFile, Util.ConvertToHtmlString(validationResult, isDifferent));
                Logger.LogInfo(string.Format(Resources.ComparisonReportGenerated, htmlReportFile));
                File.WriteAllText(yamlReportFile, Util.ConvertToYamlString(validationResult, isDifferent));
                Logger.LogInfo(string.Format(Resources.ComparisonReportGenerated, yamlReportFile));
            }
            else
            {
                // Just one file format
                if (Path.GetExtension(reportFile) == ".html")
                {
                    File.WriteAllText(reportFile, Util.ConvertToHtmlString(validationResult, isDifferent));
                    Logger.LogInfo(string.Format(Resources.ComparisonReportGenerated, reportFile));
                }
                else if (Path.GetExtension(reportFile) == ".yaml")
                {
                    File.WriteAllText(reportFile, Util.ConvertToYamlString(validationResult, isDifferent));
                    Logger.LogInfo(string.Format(Resources.ComparisonReportGenerated, reportFile));
                }
            }
        }

        /// <summary>
        /// Starts an installation set-up used after the execution of the torneTec Installation Manager.
        /// </summary>
        /// <param name="listInstallActions">
        /// The install actions to execute.
        /// </param>
        /// <param name="errorCodes">
        /// List used to store the error codes that occur during execution.
        /// </param>
        /// <returns>
        /// False if a failed action requests to stop, otherwise true.
        /// </returns>
        public bool ExecutePostValidateActions(List<InstallAction> listInstallActions, List<ErrorCode> errorCodes)
        {
            if (listInstallActions == null)
                return true;

            // Actions with no executable or not marked as installed are skipped without being
            // logged.
            foreach (InstallAction postValidateAction in listInstallActions
                .Where(postValidateAction => !string.IsNullOrWhiteSpace(postValidateAction.Executable) && postValidateAction.IsInstalled))
            {
                try
                {
                    Logger.LogInfo(Resources.LineBreak);
                    Logger.LogInfo(string.Format(Resources.ExecutingAction, postValidateAction.Executable, postValidateAction.Arguments));

                    // Start action via command line.
                    int exitCode = InstallSetupProvider.InvokeInstallAction(postValidateAction.Executable, postValidateAction.Arguments);

                    // Check for exit code
                    if (exitCode == 0 || postValidateAction.AllowedExitCodes.Contains(exitCode))
                    {
                        Logger.LogInfo(string.Format(Resources.InstalledSetupSuccess, postValidateAction.Executable, exitCode));
                    }
                    else
                    {
                        Logger.LogError(string.Format(Resources.InstallSetupFailed, postValidateAction.Executable, exitCode));
                        errorCodes.Add(ErrorCode.InstallActionFailed);
                        // Only a Stop preference aborts the remaining actions; otherwise the
                        // failure is recorded and the loop continues.
                        if (postValidateAction.ErrorActionPreference == ErrorActionPreference.Stop)
                            return false;
                    }

                    Logger.LogInfo(Resources.LineBreak);
                }
                catch (Exception ex)
                {
                    // After an exception, a missing executable is logged as not found; any other
                    // cause is logged with the exception.
                    if (!File.Exists(postValidateAction.Executable))
                        Logger.LogError(string.Format(Resources.InstallActionNotFound, postValidateAction.Executable));
                    else
                        Logger.LogError(ex, string.Format(Resources.ErrorExecutingInstallAction, postValidateAction.Executable));
                    errorCodes.Add(ErrorCode.InstallActionFailed);

                    if (postValidateAction.ErrorActionPreference == ErrorActionPreference.Stop)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Export config.xml
        /// </summary>
        /// <param name="timestamp">Timestamp appended to the name of the XML file.</param>
        /// <param name="exportPath">Destination directory of the XML file.</param>
        /// <param name="isAfterFix">
        /// Determine if script run in fix mode or not.
        /// If true creates the XML file with the prefix InstallConfigXmlAfterFix.
        /// </param>
        public void ExportConfigurationXml(string timestamp, string exportPath, bool isAfterFix = false)
        {
            // An empty export path disables the export without an error.
            if (string.IsNullOrWhiteSpace(exportPath))
            {
                return;
            }

            if (!Directory.Exists(exportPath))
            {
                try
                {
                    Directory.CreateDirectory(exportPath);
                }
                catch (Exception ex)
                {
                    // If the directory cannot be created, the export is skipped and the caller is
                    // not told.
                    Logger.LogError(ex, Properties.Resources.ErrorCreatingDirectory);
                    return;
                }
            }

            var filePath = Path.Combine(exportPath, isAfterFix ? $"{Global.InstallConfigXmlAfterFix}{timestamp}.xml" : $"{Global.InstallConfigXml}{timestamp}.xml");
            int count = 0;
            string file = filePath;
            // Existing files are never overwritten. A counter suffix is added instead, e.g.
            // InstallConfigXml<ts>.xml becomes InstallConfigXml<ts>_1.xml, then _2, and so on.
            while (File.Exists(file))
            {
                count++;
                file = Path.Combine(exportPath, Path.GetFileNameWithoutExtension(filePath) + "_" + count + Path.GetExtension(filePath));
            }

            InstallationManagerApi.ExportConfiguration(file);
            Logger.LogInfo(string.Format(Resources.GeneratedConfigXml, file));
        }

        /// <summary>
        /// Reads the current setup configuration and generates an HTML file that shows the differences
        /// with the expected configuration of <paramref name="configurationPath"/>.
        /// </summary>
        /// <param name="configurationPath">
        /// Specifies the expected configuration xml file path.
        /// </param>
        /// <param name="reportFile">
        /// Specifies the path to create the html report.
        /// Can be either in HTML or YAML format.
        /// </param>
        /// <param name="fixDeviations">
        /// Specifies whether deviations shall be fixed by providing the missed part or not.
        /// </param>
        /// <param name="exportPath">
        /// Directory to which the current configuration xml is exported.
        /// </param>
        /// <param name="openCreatedFile">
        /// Determines if the file is opened automatically in the default editor
        /// after the report is created (default is true).
        /// </param>
        /// <returns>
        /// If everything is fine and fixed if desired, <see cref="ErrorCode.ok"/> is returned.
        /// In case some deviations are detected, <see cref="ErrorCode.DeviationDetected"/>
        /// is returned.
        /// In case the fix of the deviations fails (so we are still in an invalid configuration)
        /// <see cref="ErrorCode.FixDeviationError"/> will be returned.
        /// </returns>
        public ErrorCode CreateComparisonReport(string configurationPath, string? reportFile, bool fixDeviations, string exportPath, bool openCreatedFile = true)
        {
            bool createMultipleReport = false;

            // The list is seeded with ok so that the Max at the end has a value even when nothing
            // else is added.
            List<ErrorCode> errorCodes = new List<ErrorCode> { ErrorCode.ok };

            // If output file not given, create new file.
            if (string.IsNullOrWhiteSpace(reportFile))
            {
                createMultipleReport = true;

                reportFile = Path.Combine(Util.GetDefaultPathForCreatingFiles(), "ValidationReport.html");

            }
            // If not html, suggest html path
            if (Path.GetExtension(reportFile) != ".yaml" &&
                Path.GetExtension(reportFile) != ".html")
            {
                createMultipleReport = true;
                reportFile += ".html";

            }
            // Otherwise take the given path
            if (string.IsNullOrWhiteSpace(Path.GetExtension(reportFile)))
            {
                reportFile += ".html";
            }

            // instanciate configuration class
            if (!string.IsNullOrWhiteSpace(configurationPath))
                LoadConfiguration(configurationPath);

            // compare the configuration files
            GlobalConfiguration expectedConfiguration = GlobalConfiguration;
            // The comparison runs before the export and the fix so the first report reflects the
            // state before any repair.
            CompareWithCurrentConfiguration(expectedConfiguration, reportFile, createMultipleReport, out bool compareResultIsOk);

            // Export Xml Configuration file from InstallationManager
            ExportConfigurationXml(DateTime.Now.ToString("yyyy-MM-dd_HH-mm", System.Globalization.CultureInfo.InvariantCulture),exportPath,false);

            // The out value of the comparison is true when deviations were found, so true here
            // adds DeviationDetected and also gates the fix step below.
            if (compareResultIsOk == true)
                errorCodes.Add(ErrorCode.DeviationDetected);

            // start fix mode to setup wanted configuration
            if (compareResultIsOk == true && fixDeviations == true)
            {
                Logger.LogInfo(Resources.FixDeviationsStart);

                // API call to fix installation deviations
                _dtsInstaller.GlobalConfiguration = expectedConfiguration;

                errorCodes.Add(_dtsInstaller.InstallConfiguration(configurationPath, null, false, false, false, false, null, false,
                    Clean.Fast, false, false));

#pragma warning disable CS8604 // Possible null reference argument.
                // The after-fix report sits next to the first one with an _AfterFix suffix, so
                // both results are kept.
                var fixedConfigFilePath = Path.Combine(Path.GetDirectoryName(reportFile) ?? Util.GetDefaultPathForCreatingFiles(), Path.GetFileNameWithoutExtension(reportFile) + "_AfterFix" + Path.GetExtension(reportFile));
#pragma warning restore CS8604 // Possible null reference argument.
                // A second comparison checks whether the fix actually removed the deviations; the
                // flag is overwritten with the new result.
                CompareWithCurrentConfiguration(expectedConfiguration, fixedConfigFilePath, createMultipleReport, out compareResultIsOk);
                ExportConfigurationXml(DateTime.Now.ToString("yyyy-MM-dd_HH-mm", System.Globalization.CultureInfo.InvariantCulture), exportPath, true);

                if (compareResultIsOk == true)
                    errorCodes.Add(ErrorCode.FixDeviationError);

                // The report opened afterwards is the after-fix one. Its HTML form exists only if
                // HTML was requested or both formats were written.
                reportFile = Path.ChangeExtension(fixedConfigFilePath, ".html");
            }

            // Execute Post Validate Install Actions
            ExecutePostValidateActions(GlobalConfiguration.InstallActions.Where(i => i.Action == Data.Action.PostValidate).ToList(), errorCodes);

            // Open the report file
            if (openCreatedFile == true && Path.GetExtension(reportFile) == ".html")
            {
                Util.OpenFileInEditor(reportFile, Logger);
            }
            // The list always holds ErrorCode.ok, so Max never sees an empty list. The result is
            // the code with the highest numeric value, which relies on the enum declaring later
            // codes as more severe.
            return errorCodes.Max();
        }

        /// <summary>
        /// Compares the expected products with the installed products and returns a list of validation results.<br/>
        /// This method compares the products with respect to their name, main product code and active status.<br/>
        /// <br/>
        /// <strong>Rule validation</strong><br/>
        /// This method considers only the products with the same name and main product code. If the expected product is not installed or not active, the validation result will be set accordingly.<br/>
        /// <br/>
        /// <strong>Excluded Products</strong><br/>
        /// Installed products which were not found in the expected product list are reported as installed but not expected.
        /// </summary>
        /// <param name="expectedProducts">The expected products to compare with the installed products.</param>
        /// <param name="currentProducts">The installed products to compare with the expected products.</param>
        /// <param name="isDifferent">indicates whether the expected products are not equal to the installed products.</param>
        /// <returns>A list of validation results.</returns>
        private List<ValidationResult> GetProductValidationResult(
            List<DsProduct> expectedProducts, 
            List<DsProduct> currentProducts, 
            ref bool isDifferent)
        {
            var productValidationResults = new List<ValidationResult>();

            foreach (var product in expectedProducts)
            {
                var installedProduct = currentProducts.Find(p => p.Name == product.Name && p.MainProductCode == product.MainProductCode);
                if (installedProduct != null)
                {
                    productValidationResults.Add(new ValidationResult
                    {
                        Software = product.Name,
                        IsInstalled = installedProduct.IsActive,
                        IsExpected = product.IsActive,
                        SoftwareKind = SoftwareKind.Product
                    });

                    // A product present on both sides differs only when its active state differs.
                    isDifferent = isDifferent || !(installedProduct.IsActive == product.IsActive);
                }
                else
                {
                    productValidationResults.Add(new ValidationResult
                    {
                        Software = product.Name,
                        IsInstalled = false,
                        IsExpected = product.IsActive,
                        SoftwareKind = SoftwareKind.Product
                    });

                    isDifferent = true;
                }
            }

            // An installed product is excluded when no expected product matches it in both name
            // and main product code.
            // The code is compared case-insensitively here but case-sensitively in the lookup
            // above.
            var excluded = currentProducts.FindAll(p =>
                expectedProducts.All(product => !(product.Name == p.Name && string.Equals(product.MainProductCode, p.MainProductCode, StringComparison.OrdinalIgnoreCase))));

            // Display excluded products as not expected
            if (excluded.Any() && expectedProducts.Count != 0)
                isDifferent = true;

            foreach (var product in excluded)
            {
                productValidationResults.Add(new ValidationResult
                {
                    Software = product.Name,
                    IsInstalled = true,
                    IsExpected = expectedProducts.Count != 0 ? false : null,
                    SoftwareKind = SoftwareKind.Product
                });
            }
            return productValidationResults;
        }

        /// <summary>
        /// Compares the expected product sets with the installed product sets and returns a list of validation results.<br/>
        /// This method compares the product sets with respect to their dvd info and name.<br/>
        /// <br/>
        /// <strong>Rule validation</strong><br/>
        /// This method considers only the product sets with the same dvd info and installed status. 
        /// If the expected product set is not installed or the installed product set is not expected, the validation result will be set accordingly.<br/>
        /// </summary>
        /// <param name="expectedDvdInfo">The expected DVD information to compare.</param>
        /// <param name="currentDvdInfo">The installed DVD information to compare.</param>
        /// <param name="isDifferent">indicates whether the expected Product sets are not equal to the installed Product sets.</param>
        /// <returns>A list of validation results.</returns>
        private List<ValidationResult> GetProductSetValidationResults(DvdInfo? expectedDvdInfo, DvdInfo? currentDvdInfo, ref bool isDifferent)
        {
            var productSetValidationResults = new List<ValidationResult>();
            // A null expected DVD is only passed for installed DVDs that are absent from the
            // expectation. Their installed product sets are listed with no expectation and do not
            // change isDifferent. The current DVD must not be null on this path.
            if (expectedDvdInfo == null)
            {
                productSetValidationResults.AddRange(currentDvdInfo!.ProductSets
                    .FindAll(p => p.IsInstalled)
                    .Select(product => new ValidationResult
                    {
                        Software = $"{currentDvdInfo.Id}: {product.Name}",
                        IsInstalled = true,
                        IsExpected = null,
                        SoftwareKind = SoftwareKind.Installation
                    }));
                return productSetValidationResults;
            }

            foreach (var product in expectedDvdInfo.ProductSets.Where(p => p.IsInstalled))
            {
                // A null current DVD is handled by the null-conditional, so every expected set is
                // reported as missing.
                if (currentDvdInfo?.ProductSets.Any(p => p.Name == product.Name && p.IsInstalled) == true)
                {
                    productSetValidationResults.Add(new ValidationResult
                    {
                        Software = $"{expectedDvdInfo.Id}: {product.Name}",
                        IsInstalled = true,
                        IsExpected = true,
                        SoftwareKind = SoftwareKind.Installation
                    });
                }
                else
                {
                    productSetValidationResults.Add(new ValidationResult
                    {
                        Software = $"{expectedDvdInfo.Id}: {product.Name}",
                        IsInstalled = false,
                        IsExpected = true,
                        SoftwareKind = SoftwareKind.Installation
                    });

                    isDifferent = true;
                }
            }

            // A set counts as unexpected when it is installed but the expectation lists it as not
            // installed or does not list it at all.
            var excluded = currentDvdInfo?.ProductSets.FindAll(p =>
                p.IsInstalled &&
                (expectedDvdInfo.ProductSets.Any(product => product.Name == p.Name && !product.IsInstalled)
                 || expectedDvdInfo.ProductSets.All(product => product.Name != p.Name)));

            // Display excluded product sets as not expected
            if (excluded != null && excluded.Any())
            {
                productSetValidationResults.AddRange(excluded.Select(product => new ValidationResult
                {
                    Software = $"{expectedDvdInfo.Id}: {product.Name}",
                    IsInstalled = true,
                    IsExpected = false,
                    SoftwareKind = SoftwareKind.Installation
                }));

                isDifferent = true;
            }
            return productSetValidationResults;
        }

        /// <summary>
        /// Compares the expected service packs with the installed service packs and returns a list of validation results.<br/>
        /// This method compares the service packs with respect to their name, version, and installed status.<br/>
        /// <br/>
        /// <strong>Rule validation</strong><br/>
        /// This method considers only the service packs with the same name and version. If the expected service pack is not installed or not found, the validation result will be set accordingly.<br/>
        /// </summary>
        /// <param name="expectedPatches">The expected service packs to compare with the installed service packs.</param>
        /// <param name="currentPatches">The installed service packs to compare with the expected service packs.</param>
        /// <param name="isDifferent">indicates whether the expected service packs are not equal to the installed service packs.</param>
        /// <returns>A list of validation results.</returns>
        private List<ValidationResult> GetServicePackValidationResults(List<Patch> expectedPatches, List<Patch> currentPatches, ref bool isDifferent)
        {
            var servicePackValidationResults = new List<ValidationResult>();

            // Only service packs that carry sub-patches are checked here. Plain patches are
            // handled by the caller.
            var servicePacksWithSubPatches = expectedPatches.Where(servicePack => servicePack.Patches?.Count > 0);

            foreach (var servicePack in servicePacksWithSubPatches)
            {
                foreach (var expectedSubPatch in servicePack.Patches)
                {
                    // Sub-patches are matched by the name derived from their relative name, not by
                    // version.
                    bool isInstalled = currentPatches.Any(p => p.Name == Util.GetPackPatchNameFromRelativeName(expectedSubPatch.Name));

                    servicePackValidationResults.Add(new ValidationResult
                    {
                        Software = $"{servicePack.Name} ({servicePack.Version}) : {expectedSubPatch.Name} ({expectedSubPatch.Version})",
                        IsInstalled = isInstalled,
                        IsExpected = expectedSubPatch.IsInstalled,
                        SoftwareKind = SoftwareKind.Service
                    });

                    // A sub-patch that is installed but expected absent is reported without
                    // counting as a deviation.
                    if (expectedSubPatch.IsInstalled && !isInstalled) // There is no point in comparing the expected patch to a patch that doesn't exist
                        isDifferent = true;
                }
            }

            return servicePackValidationResults;
        }

        /// <summary>
        /// Compares the expected patches with the installed patches and returns a list of validation results.<br/>
        /// This method compares the patches with respect to their name, version, and installed status.<br/>
        /// </summary>
        /// <param name="expectedPatches">The expected patches to compare with the installed patches.</param>
        /// <param name="currentPatches">The installed patches to compare with the expected patches.</param>
        /// <param name="isDifferent">indicates whether the expected patches are not equal to the installed patches.</param>
        /// <returns>A list of validation results.</returns>
        private List<ValidationResult> GetPatchValidationResults(List<Patch> expectedPatches, List<Patch> currentPatches, ref bool isDifferent)
        {
            // Service pack results come first, so they appear ahead of plain patches in the
            // report.
            var patchValidationResults = GetServicePackValidationResults(expectedPatches, currentPatches, ref isDifferent);

            foreach (var patch in expectedPatches.Where(p => p.IsInstalled))
            {
                // Entries with sub-patches were already covered by the service pack check.
                if (patch?.Patches == null || patch.Patches.Count < 1)
                {
                    // Patches match on version and on the main product code with its last
                    // character dropped, compared case-insensitively. For example, codes "ABC1"
                    // and "abc2" both reduce to "ABC"/"abc" and count as the same patch.
                    bool isInstalled = !string.IsNullOrWhiteSpace(patch.MainProductCode) && currentPatches.Any(p => p.Version == patch.Version && string.Equals(p.MainProductCode.Substring(0, p.MainProductCode.Length - 1), patch.MainProductCode?.Substring(0, patch.MainProductCode.Length - 1), StringComparison.OrdinalIgnoreCase));
                    patchValidationResults.Add(new ValidationResult
                    {
                        Software = patch.Name + " (" + patch.Version + ")",
                        IsInstalled = !string.IsNullOrWhiteSpace(patch.MainProductCode) ? isInstalled : null,
                        IsExpected = true,
                        SoftwareKind = SoftwareKind.Patch
                    });

                    if (!isInstalled && !string.IsNullOrWhiteSpace(patch.MainProductCode)) // There is no point in comparing the expected patch to a patch that doesn't exist
                        isDifferent = true;
                }
            }

            // Find all installed patches that do not belong to the expected patch list.
            var extraPatches = currentPatches.FindAll(p => p.IsInstalled
                && (expectedPatches.Any(patch => patch.Version == p.Version && !string.IsNullOrWhiteSpace(patch.MainProductCode) && string.Equals(patch.MainProductCode?.Substring(0, patch.MainProductCode.Length - 1), p.MainProductCode.Substring(0, p.MainProductCode.Length - 1), StringComparison.OrdinalIgnoreCase) && !patch.IsInstalled)
                || expectedPatches.All(patch => !(patch.Version == p.Version && !string.IsNullOrWhiteSpace(patch.MainProductCode) && string.Equals(patch.MainProductCode?.Substring(0, patch.MainProductCode.Length - 1), p.MainProductCode?.Substring(0, p.MainProductCode.Length - 1), StringComparison.OrdinalIgnoreCase)))));

            // Remove sub packs of installed service packs from excluded list
            for (int pIndex = extraPatches.Count - 1; pIndex > -1; pIndex--)
            {
                // Installed patches that are sub-patches of an expected service pack are already
                // reported by the service pack check, so they are not listed again as extra.
                if (expectedPatches.Any(servicePack => servicePack.Patches?.Any(subPatch => Util.GetPackPatchNameFromRelativeName(subPatch.Name) == extraPatches[pIndex].Name) == true))
                {
                    extraPatches.RemoveAt(pIndex);
                }
            }

            // When nothing is expected at all, extra patches are listed with an unknown
            // expectation instead of counting as a deviation.
            if (extraPatches.Count != 0 && expectedPatches.Count != 0)
                isDifferent = true;

            // Create result for all excluded patch
            patchValidationResults.AddRange(extraPatches.Select(patch => new ValidationResult
            {
                Software = patch.Name + " (" + patch.Version + ")",
                IsInstalled = true,
                IsExpected = expectedPatches.Count != 0 ? false : null,
                SoftwareKind = SoftwareKind.Patch
            }));
            return patchValidationResults;
        }

        /// <summary>
        /// Compares the expected DVDs with the installed DVDs and returns a list of validation results.<br/>
        /// This method compares the DVDs with respect to their ID and product sets.<br/>
        /// <br/>
        /// <strong>Rule validation</strong><br/>
        /// This method considers the relevant DVDs with the same ID and compares their product sets.
        /// An expected DVD that is not installed but has product sets to be installed is treated as a deviation.
        /// Installed DVDs that are not in the expected list are reported with their installed product sets.
        /// </summary>
        /// <param name="expectedDvds">The expected DVDs to compare with the installed DVDs.</param>
        /// <param name="currentDvds">The installed DVDs to compare with the expected DVDs.</param>
        /// <param name="isDifferent">indicates whether the expected DVDs are not equal to the installed DVDs.</param>
        /// <returns>A list of validation results.</returns>
        private List<ValidationResult> GetDvdValidationResults(List<DvdInfo> expectedDvds, List<DvdInfo> currentDvds, ref bool isDifferent)
        {
            var dvdValidationResults = new List<ValidationResult>();

            foreach (var dvd in expectedDvds)
            {
                // DVDs are paired by Id. If several current DVDs share an Id, only the first is
                // compared.
                if (currentDvds.Any(d => d.Id == dvd.Id))
                {
                    dvdValidationResults.AddRange(GetProductSetValidationResults(
                        dvd,
                        currentDvds.First(d => d.Id == dvd.Id),
                        ref isDifferent));
                }
                else if (dvd.ProductSets.Any(p => p.IsInstalled))
                {
                    dvdValidationResults.AddRange(GetProductSetValidationResults(dvd, null, ref isDifferent));
                    isDifferent = true;
                }
            }

            var excludedDvds = currentDvds.FindAll(d => expectedDvds.All(dvd => dvd.Id != d.Id));

            foreach (var iDvd in excludedDvds)
            {
                // DVDs that are installed but not expected are reported without setting
                // isDifferent, since the null-expected path of the product set check never sets
                // it.
                dvdValidationResults.AddRange(GetProductSetValidationResults(null, iDvd, ref isDifferent));
            }
            return dvdValidationResults;
        }

        /// <summary>
        /// Compare the installation manager validation results and returns a validation result.<br/>
        /// This method compares the installation manager versions as pre requisite for the setup process.<br/>
        /// <br/>
        /// <strong>Rule validation</strong><br/>
        /// If the major or minor version of the expected installation manager differs from the already installed installation manager version,
        /// a deviation is reported.<br/>
        /// </summary>
        /// <param name="expectedPreInstall">The expected pre-install install actions to compare with the current pre-install install actions.</param>
        /// <param name="currentPreInstall">The installed pre-install install actions to compare with the expected pre-install install actions.</param>
        /// <param name="isDifferent">indicates if the expected install actions does not match the current install actions.</param>
        /// <returns>A list of validation results.</returns>
        private List<ValidationResult> GetInstallationManagerValidationResults(List<InstallAction> expectedPreInstall, List<InstallAction> currentPreInstall, ref bool isDifferent)
        {
            var statusOfInstall = new List<ValidationResult>();
            foreach (var installConfig in expectedPreInstall.Where(i => i.IsInstalled))// Select expected install action only.
            {
                // As of now only validates torneTec Installation Manager
                if (installConfig.Executable.Contains("torneTec_Installation_Manager"))
                {
                    // If the expected installer is missing, this is only logged and is not treated
                    // as a deviation.
                    if (!File.Exists(installConfig.Executable))
                    {
                        Logger.LogInfo(string.Format(Resources.FileDoesNotExist, installConfig.Executable));
                    }
                    else
                    {
                        Version? expectedInstallMngrVersion = _versionProvider.GetVersion(installConfig.Executable);
                        // The first current install action is taken as the installed manager. The
                        // caller adds it in CompareWithCurrentConfiguration.
                        string? actualInstallMngrExe = currentPreInstall.FirstOrDefault()?.Executable;
                        Version? currentInstallMngrVersion = null;
                        if (File.Exists(actualInstallMngrExe))
                            currentInstallMngrVersion = _versionProvider.GetVersion(actualInstallMngrExe);
                        // Only major and minor versions must match. For example, expected 5.2.1
                        // and installed 5.2.7 count as equal, while 5.3.0 does not. If the
                        // installed version cannot be read, this counts as a mismatch.
                        if (currentInstallMngrVersion != null && expectedInstallMngrVersion.Major == currentInstallMngrVersion.Major && expectedInstallMngrVersion.Minor == currentInstallMngrVersion.Minor)
                        {
                            statusOfInstall.Add(new ValidationResult
                            {
                                Software = Path.GetFileName(installConfig.Executable),
                                IsInstalled = true,
                                IsExpected = true,
                                SoftwareKind = SoftwareKind.PreInstallation
                            });
                        }
                        else
                        {
                            statusOfInstall.Add(new ValidationResult
                            {
                                Software = Path.GetFileName(installConfig.Executable),
                                IsInstalled = false,
                                IsExpected = true,
                                SoftwareKind = SoftwareKind.PreInstallation
                            });
                            // The mismatch is shown as two rows: the expected installer as missing
                            // and the actual one, with its version, as unexpected.
                            statusOfInstall.Add(new ValidationResult
                            {
                                Software = $"{Path.GetFileNameWithoutExtension(actualInstallMngrExe)} {currentInstallMngrVersion}",
                                IsInstalled = true,
                                IsExpected = false,
                                SoftwareKind = SoftwareKind.PreInstallation
                            });
                            isDifferent = true;
                        }
                    }
                }
            }

            return statusOfInstall;
        }

        /// <summary>
        /// Compares the expected matlab integrations with the installed matlab integrations and returns a list of validation results.<br/>
        /// This method compares the MATLAB integrations with respect to their installation, MATLAB name, MATLAB version, integration state and preference.<br/>
        /// <br/>
        /// <strong>Rule validation</strong><br/>
        /// The validation currently considers MATLAB integrations only if they are configured.<br/>
        /// Otherwise the matlab integration is ignored and not considered in the sense of a validation issue.<br/>
        /// If the expected MATLAB integration is not installed, the validation result will be set accordingly.<br/>
        /// If the expected MATLAB integration is valid a check is performed if the installation is preferred.<br/>
        /// </summary>
        /// <param name="expectedIntegrations">The expected matlab integrations to compare with the installed matlab integrations.</param>
        /// <param name="currentIntegrations">The installed matlab integrations to compare with the expected matlab integrations.</param>
        /// <param name="isDifferent">indicates if the expected matlab integrations do not match the installed matlab integrations.</param>
        /// <returns>A list of validation results.</returns>
        private List<ValidationResult> GetMatlabValidationResults(
            List<MatlabIntegration> expectedIntegrations, List<MatlabIntegration> currentIntegrations, ref bool isDifferent)
        {
            var matlabIntResults = new List<ValidationResult>();

            // With no expected integrations, installed active ones are listed without an
            // expectation and isDifferent is left unchanged.
            if (expectedIntegrations == null
                || expectedIntegrations.Count == 0)
            {
                if (currentIntegrations == null) return matlabIntResults;

                // Show all active integrations as installed without an expectation.
                matlabIntResults.AddRange(currentIntegrations.FindAll(p => p.IsIntegrated).Select(integration => new ValidationResult
                {
                    Software = "Matlab Integration: " + integration.Installation + " - " + integration.MatlabName,
                    IsInstalled = true,
                    IsExpected = null,
                    IsPreferred = integration.IsPreferred,
                    SoftwareKind = SoftwareKind.Integration
                }));
                return matlabIntResults;
            }
            // Compare each integrations from expected integrations
            foreach (var integration in expectedIntegrations.Where(i => i.IsIntegrated))
            {
                // Integrations are matched through MatlabIntegrationComparer and must be
                // integrated on the installed side.
                var installedIntegration =
                    currentIntegrations.Find(i => new MatlabIntegrationComparer().Equals(i, integration) && i.IsIntegrated);

                if (installedIntegration != null)
                {
                    matlabIntResults.Add(new ValidationResult
                    {
                        Software = "Matlab Integration: " + integration.Installation + " - " + integration.MatlabName,
                        IsInstalled = true,
                        IsExpected = true,
                        IsPreferred = installedIntegration.IsPreferred,
                        IsDifferent = !(integration.IsPreferred == installedIntegration.IsPreferred),
                        SoftwareKind = SoftwareKind.Integration
                    });
                }
                else
                {
                    matlabIntResults.Add(new ValidationResult
                    {
                        Software = "Matlab Integration: " + integration.Installation + " - " + integration.MatlabName,
                        IsInstalled = false,
                        IsExpected = true,
                        SoftwareKind = SoftwareKind.Integration
                    });

                    isDifferent = true;
                }
            }

            // Compare integrations from installed integrations
            // check and mark if there are installed integrations 
            // that do not appear in the expected config list.
            var excludedIntegrations = currentIntegrations?.FindAll(i =>
                i.IsIntegrated &&
                (expectedIntegrations.Any(integration => new MatlabIntegrationComparer().Equals(i, integration) && !integration.IsIntegrated)
                || expectedIntegrations.All(integration => !new MatlabIntegrationComparer().Equals(i, integration))));

            // Display excluded integrations as not expected
            if (excludedIntegrations != null && excludedIntegrations.Any())
            {
                matlabIntResults.AddRange(excludedIntegrations.Select(integration => new ValidationResult
                {
                    Software = "Matlab Integration: " + integration.Installation + " - " + integration.MatlabName,
                    IsInstalled = true,
                    IsExpected = false,
                    IsPreferred = integration.IsPreferred,
                    SoftwareKind = SoftwareKind.Integration
                }));

                isDifferent = true;
            }

            return matlabIntResults;
        }

        /// <summary>
        /// Compares two <see cref="GlobalConfiguration"/>s whether the installed setup matches the expected setup.
        /// Returns detailed Validation Result.
        /// </summary>
        /// <param name="expectedConfiguration">
        /// The expected <see cref="GlobalConfiguration"/>.
        /// </param>
        /// <param name="currentConfiguration">
        /// The <see cref="GlobalConfiguration"/> of the current setup.
        /// </param>
        /// <param name="isDifferent">
        /// Outputs if the configurations are different.
        /// </param>
        /// <returns>
        /// The list of validation results.
        /// </returns>

        public List<ValidationResult> GetValidationResults(GlobalConfiguration expectedConfiguration, GlobalConfiguration currentConfiguration, out bool isDifferent)
        {
            // Each check below only ever sets the flag to true, so it must start at false.
            isDifferent = false;
            var validationReportSetupGen = new List<ValidationResult>();
            validationReportSetupGen.AddRange(GetDvdValidationResults(expectedConfiguration.ListOfMainSetups, currentConfiguration.ListOfMainSetups, ref isDifferent));
            validationReportSetupGen.AddRange(GetPatchValidationResults(expectedConfiguration.ListOfPatches, currentConfiguration.ListOfPatches, ref isDifferent));
            validationReportSetupGen.AddRange(GetProductValidationResult(expectedConfiguration.InstallationsConfiguration, currentConfiguration.InstallationsConfiguration, ref isDifferent));
            validationReportSetupGen.AddRange(GetInstallationManagerValidationResults(expectedConfiguration.InstallActions, currentConfiguration.InstallActions, ref isDifferent));
            // Integrations are gathered from all products, with a null list treated as empty, so
            // the check works on a flat list.
            validationReportSetupGen.AddRange(GetMatlabValidationResults(expectedConfiguration.InstallationsConfiguration.SelectMany(p => p.MatlabIntegrations ?? new List<MatlabIntegration>()).ToList(),
                currentConfiguration.InstallationsConfiguration.SelectMany(p => p.MatlabIntegrations ?? new List<MatlabIntegration>()).ToList(), ref isDifferent));
            return validationReportSetupGen;
        }
        #endregion Methods
    }
}
