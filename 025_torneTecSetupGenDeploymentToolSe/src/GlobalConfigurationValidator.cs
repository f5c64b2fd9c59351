/*
 * Checks a deployment configuration before installation and reports problems through the logger
 * rather than stopping at the first one. ValidateConfigurationFile reads the YAML file,
 * deserializes it and hands the result to ValidateConfiguration, which runs the per-dvd and
 * per-product checks in ValidateDvd and then checks the global EULA entries.
 * ValidateEulaAcceptance and CheckAvailabilityOfPatches are separate entry points: the first
 * covers the accepted EULAs of installed product sets, the second covers the patch files. The
 * patch check downloads patches whose path reads as a URI, and it is the only user of the web
 * request handler.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;
using torneTec.SetupGen.DeploymentToolSet.Validation;
using YamlDotNet.Core;
using Enum = torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    /// Validates the configuration
    /// </summary>
    public class GlobalConfigurationValidator : IGlobalConfigurationValidator
    {
        private readonly IMessageLogger _logger;
        /// <summary>
        /// Used only by CheckAvailabilityOfPatches to fetch patch files into the downloads folder.
        /// </summary>
        private readonly IWebRequestHandler _webRequestHandler;

        /// <summary>
        /// Constructor with initializing logging property.
        /// </summary>
        /// <param name="logger">reference for logging</param>
        /// <param name="webRequestHandler">The WebRequestHandler</param>
        public GlobalConfigurationValidator(IMessageLogger logger, IWebRequestHandler webRequestHandler)
        {
            _logger = logger;
            _webRequestHandler = webRequestHandler;
        }

        /// <summary>
        /// Checks for possible syntax errors in given configuration file.
        /// </summary>
        /// <param name="globalConfigurationFile">path of the configuration file</param>
        /// <returns>true if the config file is syntactically correct, else false</returns>
        public bool ValidateConfigurationFile(string globalConfigurationFile)
        {
            var result = true;
            try
            {
                // A missing file returns false at once. Only a SyntaxErrorException from parsing
                // is caught below, so other read errors reach the caller.
                if (!File.Exists(globalConfigurationFile))
                {
                    _logger.LogError(string.Format(Resources.FileDoesNotExist, globalConfigurationFile));
                    return false;
                }

                string yamlFile = File.ReadAllText(globalConfigurationFile);
                // An empty file is reported as empty and never reaches the deserializer.
                if (string.IsNullOrEmpty(yamlFile))
                {
                    _logger.LogError(string.Format(Resources.ConfigurationFileIsEmpty, globalConfigurationFile));
                    result = false;
                }
                else
                {
                    // If deserialization yields null, ValidateConfiguration reports the file as
                    // empty.
                    result = ValidateConfiguration(globalConfigurationFile, Util.DeserializeYaml(yamlFile));
                }
            }
            catch (SyntaxErrorException e)
            {
                _logger.LogError(e, string.Format(Resources.SyntaxErrorInConfigurationFile, e.ToString()));
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Checks only dvds with at least one installed product set. Every check runs even after an
        /// earlier one fails, so all problems are logged, and any failure makes the result false.
        /// </summary>
        private bool ValidateDvd(GlobalConfiguration globalConfiguration)
        {
            var result = true;

            foreach (var dvd in globalConfiguration.ListOfMainSetups.Where(d => d.ProductSets.Any(p => p.IsInstalled)))
            {
                if (!dvd.IsValid(out var errorMessages))
                {
                    _logger.LogError(string.Join(";", errorMessages));
                    result = false;
                }

                if (!Directory.Exists(dvd.RootPath))
                {
                    _logger.LogError(string.Format(Resources.InstallationSourceDoesNotExist, dvd.RootPath, dvd.Id));
                    result = false;
                }
                // The source is checked with the dvd root and its FolderName subfolder; for
                // example, root D:\Src with folder DVD1 gives D:\Src\DVD1.
                if(!Validator.ValidateInstallationSource(dvd.RootPath, Path.Combine(dvd.RootPath, dvd.FolderName), out string errorMessage))
                {
                    _logger.LogError(errorMessage);
                    result = false;
                }
            }

            // Unlike the dvd loop, this checks every entry of the installations configuration,
            // installed or not.
            foreach (var product in globalConfiguration.InstallationsConfiguration)
            {
                if (!product.IsValid(out var errorMessages))
                {
                    _logger.LogError(string.Join(";", errorMessages));
                    result = false;
                }
            }

            return result;
        }
        /// <summary>
        /// Validation of mandatory parameters for installation with given configuration in given xml file
        /// </summary>
        /// <param name="globalConfigurationFile"></param>
        /// <param name="globalConfiguration"></param>
        public bool ValidateConfiguration(string globalConfigurationFile, GlobalConfiguration globalConfiguration)
        {
            var result = true;
            if (globalConfiguration != null)
            {
                // With no dvds there is nothing to install, so the configuration counts as valid
                // and the EULA list is not checked.
                if (globalConfiguration.ListOfMainSetups.Count == 0)
                {
                    _logger.LogInfo(Resources.ListOfDVDsEmpty);
                    return true;
                }

                // The dvd result is the starting value, and the EULA loop below can only lower it
                // to false.
                result = ValidateDvd( globalConfiguration);

                if (globalConfiguration.GlobalListOfEulas !=null)
                {
                    foreach (var eula in globalConfiguration.GlobalListOfEulas)
                    {
                        if (!eula.IsValid(out var errorMessages))
                        {

                            _logger.LogError(string.Join(";", errorMessages));
                            result = false;
                        }
                    }
                }
            }
            else
            {
                _logger.LogError(string.Format(Resources.ConfigurationFileIsEmpty, globalConfigurationFile));
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Validates if all the used EULAs are accepted and distributed with the dvd.
        /// If missing, the language pack cannot be installed.
        /// </summary>
        /// <param name="listOfMainSetups"></param>
        /// <returns></returns>
        public bool ValidateEulaAcceptance(List<DvdInfo> listOfMainSetups)
        {
            var overallResult = true;
            _logger.LogInfo(Resources.LineBreak);
            _logger.LogInfo(Resources.EulaAcceptanceValidationBegin);

            // Dvds without an installed product set are skipped, so they cannot fail this check.
            foreach (var dvd in listOfMainSetups.Where(d => d.ProductSets.Any(p => p.IsInstalled)))
            {
                // Only accepted EULAs are passed, as name and version pairs, along with the names
                // of the installed product sets. They are checked against the dvd folder under its
                // root.
                var listOfEulas = dvd.Eulas.Where(e => e.Acceptance == true)
                    .Select(eula => new System.Tuple<string, string>(eula.Name, eula.Version)).ToList();
                var listOfProductSets = dvd.ProductSets.Where(p => p.IsInstalled).Select(productSet => productSet.Name).ToList();

                if (!Validator.ValidateEulas(Path.Combine(dvd.RootPath, dvd.FolderName), listOfEulas, listOfProductSets, out var errorMessages))
                {
                    overallResult = false;
                    foreach (var errorMessage in errorMessages)
                    {
                        _logger.LogError(errorMessage);
                    }
                }
            }

            _logger.LogInfo(Resources.LineBreak);
            return overallResult;
        }

        /// <summary>
        /// Checks the availability of Patches specified for installation.
        /// </summary>
        /// <param name="listOfPatches">List of Patches</param>
        /// <returns>Error code</returns>
        public Enum.ErrorCode CheckAvailabilityOfPatches(List<Patch> listOfPatches)
        {
            Enum.ErrorCode errorCode = Enum.ErrorCode.NoError;
            // A null list means there are no patches to check, which counts as success.
            if (listOfPatches == null)
            {
                return errorCode;
            }
            foreach (var patch in listOfPatches.Where(p => p.IsInstalled))
            {
                // Patches that need SMS, or that have no path, are not checked here.
                if (patch.IsInstalled && !patch.SmsRequired && patch.Path != null )
                {
                    // Any string that forms a well-formed relative or absolute URI is treated as a
                    // download, unless the patch file is already present at that path as a local
                    // folder.
                    if (!File.Exists(Path.Combine(patch.Path, patch.Name)) && Uri.IsWellFormedUriString(patch.Path, UriKind.RelativeOrAbsolute))
                    {
                        // The file is saved in the downloads folder under the patch name, and the
                        // handler's message output is discarded.
                        Enum.ErrorCode downloadErrorCode = _webRequestHandler.DownloadFile(patch.Path, Path.Combine(Global.DownloadsFolder, patch.Name), out string _);

                        if (downloadErrorCode == Enum.ErrorCode.NoError)
                        {
                            // The downloaded file is checked against the patch version. Only when
                            // it passes is the patch path pointed at the downloads folder.
                            var result = Util.ValidateDownloadedFile(Path.Combine(Global.DownloadsFolder, patch.Name), patch.Version);
                            if (result)
                            {
                                patch.Path = Global.DownloadsFolder;
                            }
                            else
                            {
                                // After a failed check the path stays as it was, so the
                                // availability test below decides the error code.
                                _logger.LogError(string.Format(Resources.PatchNotDownloaded, patch.Name));
                                _logger.LogInfo(string.Format(Resources.VisitForPatchInfo, "https://www.vendor.example/go/patches", patch.Name));
                            }
                        }
                        else
                        {
                            _logger.LogError(string.Format(Resources.PatchDownloadFailed, patch.Name));
                            // A failed download yields InvalidSyntax, the same code used for an
                            // unavailable patch.
                            errorCode = Enum.ErrorCode.InvalidSyntax;
                        }
                    }

                    // This runs for every checked patch, downloaded or not. For example, a patch
                    // whose download and version check succeeded now resolves to its file in the
                    // downloads folder and passes.
                    if (patch.Path == null || !File.Exists(Path.Combine(patch.Path, patch.Name)))
                    {
                        _logger.LogError(string.Format(Resources.PatchUnavailable, patch.Name, patch.Path));
                        errorCode = Enum.ErrorCode.InvalidSyntax;
                    }
                }
            }
            // Failures do not stop the loop. The result is InvalidSyntax if any patch failed,
            // otherwise NoError.
            return errorCode;
        }
    }
}
