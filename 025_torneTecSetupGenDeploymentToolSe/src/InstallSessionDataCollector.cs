/*
 * Builds a DvdInfo for an installed setup from an InstallSessionData XML file, using the injected
 * collector to parse it. The flow checks the DVD's source root against the given source folders or
 * its recorded path, reads the product sets, and gathers the EULAs that installed products need.
 * LoadXml runs before every other collector call in CollectInstalledDvdData. RootPath is the state
 * the private methods share: ValidateDvdSourcePath may replace it or set it to null. When it is
 * empty, FillProductSets skips the EULA lookup and FillEulas returns early. Failures while reading
 * DVD info files are logged and raised as XmlException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;
using torneTec.SetupGen.DeploymentToolSet.Validation;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    /// Class managing collecting InstallSessionData
    /// </summary>
    public class InstallSessionDataCollector : IInstallSessionDataCollector
    {
        private readonly IMessageLogger logger;
        private readonly IDataCollector collector;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger">message logger</param>
        /// <param name="dataCollector">data collector</param>
        public InstallSessionDataCollector(IMessageLogger logger, IDataCollector dataCollector)
        {
            this.logger = logger;
            collector = dataCollector;
        }

        /// <summary>
        /// Build DvdInfo object by collecting InstallSessionData from the given path
        /// </summary>
        /// <param name="installSessionDataXml">InstallSessionData.xml path</param>
        /// <param name="installationSourceFolders">Installation source folders</param>
        /// <param name="includeSource">Whether to fill the source information as well</param>
        /// <param name="readOnlyProducts">Whether to fill the eula list as well</param>
        /// <returns>DvdInfo object</returns>
        public DvdInfo CollectInstalledDvdData(string installSessionDataXml, IEnumerable<string>? installationSourceFolders, bool includeSource = true, bool readOnlyProducts = false)
        {
            collector.LoadXml(installSessionDataXml);

            var dvdInfo = collector.GetDvd();
            // LocalSetupFolder is the folder that holds the session XML; a path like
            // X\InstallSessionData.xml gives X. FillProductSets prefers it for installed products
            // when a DvdInfo XML exists there.
            dvdInfo.LocalSetupFolder = Path.GetDirectoryName(installSessionDataXml);
            dvdInfo.InstallStatus = InstallStatus.Installed;
            // With includeSource false, the result carries only what GetDvd returned plus the
            // local folder and Installed status; ProductSets and Eulas are not filled here.
            if (!includeSource)
            {
                return dvdInfo;
            }

            // readOnlyProducts skips source validation, so RootPath keeps the value read from the
            // XML, and it also skips EULA collection below; product sets are still filled.
            if (!readOnlyProducts)
            {
                ValidateDvdSourcePath(installationSourceFolders, dvdInfo);
            }

            // Must run before FillEulas, because it produces the required EULA list that FillEulas
            // hands to the collector.
            FillProductSets(dvdInfo, out List<Tuple<string, string>> listOfRequiredEulas);

            if (!readOnlyProducts)
            {
                FillEulas(dvdInfo, listOfRequiredEulas);
            }

            return dvdInfo;
        }

        /// <summary>
        /// Searches each existing source folder recursively for DvdInfo XML files and stops at the
        /// first whose id equals dvdId. On a match it returns true with that DVD's root as
        /// dvdSourcePath; otherwise it returns false with an empty path. Missing folders and
        /// access-denied errors are logged as warnings and the next folder is tried.
        /// </summary>
        private bool CheckIfDvdSourceExists(IEnumerable<string> installationSourceFolders, string dvdId, out string dvdSourcePath)
        {
            bool dvdSourceExists = false;
            // Holds the file being read, so the catch blocks can name it in the log; it stays
            // empty if the failure comes before any file is read.
            string currentDvd = string.Empty;
            dvdSourcePath = string.Empty;
            foreach (string sourcePath in installationSourceFolders)
            {
                try
                {
                    if (Directory.Exists(sourcePath))
                    {
                        logger.LogInfo(string.Format(Resources.ReadingFilesFromFolder, sourcePath));
                        // An unreadable subfolder anywhere below sourcePath throws
                        // UnauthorizedAccessException here, which drops this whole source folder
                        // from the search.
                        var dvdInfoPaths = Directory.GetFiles(sourcePath, Global.DvdInfoXml, SearchOption.AllDirectories);
                        for (int i = 0; i < dvdInfoPaths.Count(); i++)
                        {
                            currentDvd = dvdInfoPaths[i];
                            string xmlDvdId = collector.GetDvdIdFromDvdInfoXml(currentDvd);
                            if (xmlDvdId == dvdId)
                            {
                                // The file sits at Root\FolderName\DvdInfo XML, the same layout
                                // ValidateDvdSourcePath builds, so two levels up is the root:
                                // R\D\file gives R.
                                dvdSourcePath = Directory.GetParent(currentDvd)!.Parent!.FullName;
                                logger.LogInfo(string.Format(Resources.FoundSourceFolder, dvdId, dvdSourcePath));
                                dvdSourceExists = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        logger.LogWarning(string.Format(Resources.PathDoesNotExist, sourcePath));
                    }

                    // After a match, the outer loop also stops, so later source folders are not
                    // searched.
                    if (dvdSourceExists)
                    {
                        break;
                    }
                }
                catch (System.Xml.XmlException ex)
                {
                    logger.LogError(ex, string.Format(Resources.InvalidXml, currentDvd));
                    throw;
                }
                catch (NullReferenceException ex)
                {
                    // A NullReferenceException while reading is treated as malformed XML and
                    // rethrown as XmlException carrying the file path, so callers see one
                    // exception type for bad DVD info files.
                    logger.LogError(ex, string.Format(Resources.InvalidXml, currentDvd));
                    throw new System.Xml.XmlException(currentDvd);
                }
                catch (UnauthorizedAccessException ex)
                {
                    logger.LogWarning(ex.Message);
                }
            }

            return dvdSourceExists;
        }

        /// <summary>
        /// Leaves RootPath pointing at a confirmed source or null. A match in the given source
        /// folders wins first. Next, the DvdInfo XML under the recorded RootPath and FolderName is
        /// accepted if its id matches. Otherwise RootPath is cleared and an error is logged. An
        /// empty Id skips every check and leaves RootPath as read.
        /// </summary>
        private void ValidateDvdSourcePath(IEnumerable<string>? installationSourceFolders, DvdInfo dvdInfo)
        {
            // Built before the Id check from the recorded values; Path.Combine throws
            // ArgumentNullException if RootPath or FolderName is null.
            string dvdInfoPath = Path.Combine(dvdInfo.RootPath!, dvdInfo.FolderName!, Global.DvdInfoXml);
            if (!string.IsNullOrEmpty(dvdInfo.Id))
            {
                if (installationSourceFolders is not null && CheckIfDvdSourceExists(installationSourceFolders, dvdInfo.Id, out string currentDvdInfoPathStr))
                {
                    dvdInfo.RootPath = currentDvdInfoPathStr;
                }
                else if (File.Exists(dvdInfoPath))
                {
                    var dvdIdFromXml = collector.GetDvdIdFromDvdInfoXml(dvdInfoPath)!;
                    // string.Equals is an ordinal, case-sensitive comparison, so ids that differ
                    // only in case count as a mismatch and clear RootPath.
                    if (dvdInfo.Id.Equals(dvdIdFromXml))
                    {
                        logger.LogInfo(string.Format(Resources.FoundSourceFolder, dvdInfo.Id, dvdInfo.RootPath));
                    }
                    else
                    {
                        dvdInfo.RootPath = null;
                        logger.LogError(string.Format(Resources.InvalidSourceFolder, dvdInfo.Id, dvdIdFromXml));
                    }
                }
                else
                {
                    dvdInfo.RootPath = null;
                    logger.LogError(string.Format(Resources.CouldNotFindSourceFolder, dvdInfo.Id));
                    logger.LogInfo(string.Format(Resources.RunAgainWithValidInput, dvdInfo.Id));
                }
            }
        }

        /// <summary>
        /// Reads every product set element through the collector into DvdInfo.ProductSets. For
        /// installed sets, when RootPath is set, it asks Validator for their required EULAs and
        /// merges them into one list.
        /// </summary>
        private void FillProductSets(DvdInfo dvdInfo, out List<Tuple<string, string>> listOfRequiredEulas)
        {
            listOfRequiredEulas = new List<Tuple<string, string>>();
            var productSets = new List<ProductSets>();
            foreach (var productsetElement in collector.GetProductSetElements())
            {
                var productSet = collector.GetProductSet(productsetElement);
                productSets.Add(productSet);
                if (productSet.IsInstalled && !string.IsNullOrWhiteSpace(dvdInfo.RootPath))
                {
                    var setupFolder = Path.Combine(dvdInfo.RootPath, dvdInfo.FolderName!);

                    // in case of installed product, the source path must be set to the local setup path
                    if (!string.IsNullOrEmpty(dvdInfo.LocalSetupFolder) && File.Exists(Path.Combine(dvdInfo.LocalSetupFolder, Global.DvdInfoXml)))
                    {
                        setupFolder = dvdInfo.LocalSetupFolder;
                    }

                    var eulaListForProduct = Validator.GetRequiredEulasForProduct(setupFolder, productSet.Name!);
                    foreach (var eula in eulaListForProduct)
                    {
                        // Tuple equality compares both items by value, so a pair required by two
                        // products is kept once.
                        if (!listOfRequiredEulas.Any(e => e.Equals(eula)))
                        {
                            listOfRequiredEulas.Add(eula);
                        }
                    }
                }
            }

            dvdInfo.ProductSets = productSets;
        }

        /// <summary>
        /// Collects the EULA list from RootPath\FolderName through the collector. With no RootPath,
        /// either cleared by validation or never set, Eulas is left as GetDvd returned it.
        /// </summary>
        private void FillEulas(DvdInfo dvdInfo, List<Tuple<string, string>> listOfRequiredEulas)
        {
            string dvdInfoXmlPath = string.Empty;
            try
            {
                if (string.IsNullOrEmpty(dvdInfo.RootPath))
                {
                    return;
                }

                var dvdFolder = new DirectoryInfo(Path.Combine(dvdInfo.RootPath, dvdInfo.FolderName!));
                if (dvdFolder.Exists)
                {
                    dvdInfo.Eulas = collector.CollectEulaList(dvdFolder, dvdInfo.Id!, listOfRequiredEulas);
                }
                else
                {
                    // A missing DVD folder is only logged, and Eulas keeps its previous value.
                    logger.LogWarning(string.Format(Resources.PathDoesNotExist, dvdFolder.FullName));
                }
            }
            catch (NullReferenceException ex)
            {
                logger.LogError(ex, string.Format(Resources.InvalidXml, dvdInfoXmlPath));
                throw new System.Xml.XmlException(dvdInfoXmlPath);
            }
        }
    }
}
