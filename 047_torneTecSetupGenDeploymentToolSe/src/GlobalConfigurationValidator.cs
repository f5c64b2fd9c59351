/*
 * Validates a YAML global configuration file and the setup sources it points to, and reports
 * problems through the message logger. ValidateConfigurationFile reads and deserializes the file,
 * then hands the result to ValidateConfiguration. That method checks the installed main setups
 * through ValidateDvd and then each global EULA entry. ValidateEulaAcceptance and
 * CheckAvailabilityOfPatches are separate entry points: the first checks that accepted EULAs cover
 * each installed product set, and the second downloads web-hosted patches to the temp folder and
 * confirms that each selected patch file exists. Most checks carry on after a failure so that one
 * run logs every error it finds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using YamlDotNet.Core;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;
using torneTec.SetupGen.DeploymentToolSet.Validation;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    /// Provides methods for validating the global configuration file
    /// </summary>
    public class GlobalConfigurationValidator : IGlobalConfigurationValidator
    {
        #region field

        /// <summary>
        /// Provides methods for logging messages
        /// </summary>
        private readonly IMessageLogger _logger;

        /// <summary>
        /// Provide methods for sending web requests
        /// </summary>
        private readonly IWebRequestHandler _webRequestHandler;



        #endregion field

        #region constructor

        /// <summary>
        /// Initializes a new instance of the GlobalConfigurationValidator class
        /// </summary>
        /// <param name="logger">The user interface</param>
        /// <param name="webRequestHandler">The web request handler</param>
        public GlobalConfigurationValidator(IMessageLogger logger, IWebRequestHandler webRequestHandler)
        {
            _logger = logger;
            _webRequestHandler = webRequestHandler;
        }

        #endregion constructor

        #region method

        /// <summary>
        /// Validates the contents of a config file
        /// </summary>
        /// <param name="globalConfigurationFile">Path of the global configuration file.</param>
        /// <returns>True if config file is valid, otherwise false.</returns>
        public bool ValidateConfigurationFile(string globalConfigurationFile)
        {
            bool result = true;
            // Only YAML syntax errors are caught here; I/O exceptions from reading the file reach
            // the caller.
            try
            {
                // A missing file returns false at once, so nothing is read or deserialized.
                if (!File.Exists(globalConfigurationFile))
                {
                    _logger.LogError(string.Format(Core.Properties.Resources.FileDoesNotExist, globalConfigurationFile));
                    return false;
                }

                var configContent = File.ReadAllText(globalConfigurationFile);
                // An empty file logs the same message that ValidateConfiguration logs for a null
                // configuration. Whitespace-only content is not caught here and goes on to the
                // deserializer.
                if (string.IsNullOrEmpty(configContent))
                {
                    _logger.LogError(string.Format(Core.Properties.Resources.ConfigurationFileIsEmpty, globalConfigurationFile));
                    result = false;
                }
                else
                {
                    // Malformed YAML throws SyntaxErrorException, which is handled below. If
                    // deserialization yields null, ValidateConfiguration reports it as an empty
                    // file.
                    result = ValidateConfiguration(globalConfigurationFile, Util.DeserializeYaml(configContent));
                }
            }
            catch (SyntaxErrorException e)
            {
                // The exception's ToString text carries its type, message and stack trace into the
                // logged message.
                _logger.LogError(e, string.Format(Core.Properties.Resources.SyntaxErrorInConfigurationFile, e.ToString()));
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Validates the data in the given DVD
        /// </summary>
        /// <param name="globalConfiguration">The global configuration</param>
        /// <returns>True if valid. Otherwise false.</returns>
        private bool ValidateDvd(GlobalConfiguration globalConfiguration)
        {
            var isValid = true;

            // One variable is passed by ref to every setup's IsValid call, and the join below logs
            // whatever list it holds after a failed call.
            List<string> errors = null;
            // Only setups with at least one installed product set are checked; setups with nothing
            // selected are skipped entirely.
            foreach (var installedMainDvdInfo in globalConfiguration.ListOfMainSetups
                                                     .Where(d => d.ProductSets.Any(p => p.IsInstalled)))
            {
                if (!installedMainDvdInfo.IsValid(ref errors))
                {
                    _logger.LogError(string.Join(";", errors));
                    isValid = false;
                }

                // When the root folder is missing, continue skips the source check, because that
                // check would run on a path that does not exist. Any IsValid errors above are
                // still logged first.
                if (!Directory.Exists(installedMainDvdInfo.RootPath))
                {
                    _logger.LogError(string.Format(Core.Properties.Resources.InstallationSourceDoesNotExist,
                        installedMainDvdInfo.RootPath, installedMainDvdInfo.Id));
                    isValid = false;
                    continue;
                }

                string message;
                // Passes both the root and the setup folder inside it; for example, root S:\src
                // with FolderName Dvd1 gives S:\src\Dvd1.
                if (!Validator.ValidateInstallationSource(installedMainDvdInfo.RootPath,
                        Path.Combine(installedMainDvdInfo.RootPath, installedMainDvdInfo.FolderName), out message))
                {
                    _logger.LogError(message);
                    isValid = false;
                }
            }

            List<string> dsProductErrors = null;
            // Installation configuration entries are checked whether or not any setup is
            // installed.
            foreach (var dsProductInfo in globalConfiguration.InstallationsConfiguration)
            {
                if (!dsProductInfo.IsValid(ref dsProductErrors))
                {
                    _logger.LogError(string.Join(";", dsProductErrors));
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Validates the config file
        /// </summary>
        /// <param name="globalConfigurationFile">path of the global configuration file</param>
        /// <param name="globalConfiguration">The global configuration</param>
        /// <returns>True if valid. Otherwise false.</returns>
        public bool ValidateConfiguration(string globalConfigurationFile, GlobalConfiguration globalConfiguration)
        {
            var isValid = true;
            if (globalConfiguration != null)
            {
                // An empty setup list counts as valid and returns early, so neither the setups nor
                // the global EULA list is checked.
                if (globalConfiguration.ListOfMainSetups.Count == 0)
                {
                    _logger.LogInfo(Core.Properties.Resources.ListOfDVDsEmpty);
                    return true;
                }

                // The result starts from the setup checks; a failed EULA check below can only turn
                // it to false.
                isValid = ValidateDvd(globalConfiguration);

                // A null global EULA list is skipped without error.
                if (globalConfiguration.GlobalListOfEulas != null)
                {
                    List<string> listOfErrors = null;
                    foreach (var eula in globalConfiguration.GlobalListOfEulas)
                    {
                        if (!eula.IsValid(ref listOfErrors))
                        {
                            _logger.LogError(string.Join(";", listOfErrors));
                            isValid = false;
                        }
                    }
                }
            }
            else
            {
                _logger.LogError(string.Format(Core.Properties.Resources.ConfigurationFileIsEmpty, globalConfigurationFile));
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Validates whether all eula's are accepted.
        /// </summary>
        /// <param name="listOfMainSetups">List of main setups.</param>
        /// <returns>True if valid. Otherwise false.</returns>
        public bool ValidateEulaAcceptance(List<DvdInfo> listOfMainSetups)
        {
            var isValid = true;
            _logger.LogInfo(Core.Properties.Resources.LineBreak);
            _logger.LogInfo(Core.Properties.Resources.EulaAcceptanceValidationBegin);
            foreach (var dvdInfo in listOfMainSetups
                                .Where(d => d.ProductSets.Any(p => p.IsInstalled)))
            {
                // Collects the name and version of each EULA marked as accepted for this setup.
                var eulaListForProduct = dvdInfo.Eulas.Where(e => 
                                        e.Acceptance == true).Select(eula => new Tuple<string, string>(eula.Name, eula.Version)).ToList();
                // Only installed product sets are passed on, so acceptance is required only for
                // what will be installed.
                var listOfSelectedProductSets = dvdInfo.ProductSets.Where(p => p.IsInstalled).Select(productSet => productSet.Name).ToList();
                List<string> missingEulas;
                // The validator looks inside the setup folder (root plus FolderName) and returns
                // each missing EULA as a message, which is logged one per line.
                if (!Validator.ValidateEulas(Path.Combine(dvdInfo.RootPath, dvdInfo.FolderName),
                            eulaListForProduct, listOfSelectedProductSets,
                            out missingEulas))
                {
                    isValid = false;
                    foreach (string listOfMissingEula in missingEulas)
                    {
                        _logger.LogError(listOfMissingEula);
                    }
                }
            }
            _logger.LogInfo(Core.Properties.Resources.LineBreak);

            return isValid;
        }

        /// <summary>
        /// Checks the availability of Patches
        /// </summary>
        /// <param name="listOfPatches">List of selected patches</param>
        /// <returns>Error code</returns>
        public ErrorCode CheckAvailabilityOfPatches(List<Patch> listOfPatches)
        {
            ErrorCode ret = ErrorCode.Success;
            // A null list is not an error and returns Success.
            if (listOfPatches == null)
            {
                return ret;
            }
            foreach (var productInformation in listOfPatches.Where(p => p.IsInstalled))
            {
                // Patches that are SmsRequired or have no Path are skipped and cannot change the
                // result.
                if (productInformation.IsInstalled && !productInformation.SmsRequired && productInformation.Path != null)
                {
                    //Check for path and for web link
                    Uri patchUri;
                    // Only absolute URIs that are not file URIs, such as http addresses, are
                    // downloaded. Local, UNC and relative paths go straight to the existence check
                    // below.
                    if (Uri.TryCreate(productInformation.Path, UriKind.Absolute, out patchUri) && !patchUri.IsFile)
                    {
                        // Downloads the file from internet
                        if (_webRequestHandler.DownloadFile(productInformation.Path, 
                                Path.Combine(Global.TempFolder, productInformation.Name)) == ErrorCode.Success)
                        {
                            // The download is saved as the patch name inside the temp folder and
                            // checked against the patch version. Only on success does Path point
                            // to the temp folder.
                            if (Util.ValidateDownloadedFile(Path.Combine(Global.TempFolder, productInformation.Name), productInformation.Version))
                            {
                                // Assign path of downloaded folder
                                productInformation.Path = Global.TempFolder;
                            }
                            else
                            {
                                // After a failed validation, Path keeps the web address, so the
                                // existence check below fails and sets PatchUnavailable.
                                _logger.LogError(string.Format(Core.Properties.Resources.PatchNotDownloaded, productInformation.Name));
                                _logger.LogInfo(string.Format(Core.Properties.Resources.VisitForPatchInfo, "https://www.vendor.example/go/patches", productInformation.Name));
                            }
                        }
                        else
                        {
                            // A failed download sets PatchUnavailable here, and the unchanged web
                            // path then also fails the check below, so a second error is logged.
                            _logger.LogError(string.Format(Core.Properties.Resources.PatchDownloadFailed, productInformation.Name));
                            ret = ErrorCode.PatchUnavailable;
                        }
                    }
                    // Path is treated as a folder and the file is looked up as Path combined with
                    // Name. This covers local patches and, after a download, the copy in the temp
                    // folder.
                    if (productInformation.Path == null
                        || !File.Exists(Path.Combine(productInformation.Path, productInformation.Name)))
                    {
                        _logger.LogError(string.Format(Core.Properties.Resources.PatchUnavailable, productInformation.Name, productInformation.Path));
                        ret = ErrorCode.PatchUnavailable;
                    }
                }
            }
            // Every installed patch is processed even after a failure; PatchUnavailable is
            // returned if any one of them failed.
            return ret;
        }
        #endregion method
    }
}
