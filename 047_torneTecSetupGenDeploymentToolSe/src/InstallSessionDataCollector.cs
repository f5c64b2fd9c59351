using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Validation;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    /// Provides methods for collecting install session data
    /// </summary>
    public class InstallSessionDataCollector : IInstallSessionDataCollector
    {
        #region field

        /// <summary>
        /// Provides methods for logging messages
        /// </summary>
        private readonly IMessageLogger _logger;

        /// <summary>
        /// Provides methods for handling data in xml files
        /// </summary>
        private readonly IDataCollector _dataCollector;

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the InstallSessionDataCollector class
        /// </summary>
        /// <param name="logger">The user interface</param>
        /// <param name="dataCollector">Provides methods for handling data in xml files.</param>
        public InstallSessionDataCollector(IMessageLogger logger, IDataCollector dataCollector)
        {
            _logger = logger;
            _dataCollector = dataCollector;
        }

        #endregion

        #region methods

        /// <summary>
        /// Collects the installed Dvd Info
        /// </summary>
        /// <param name="installSessionDataXml">The installed dvd data xml</param>
        /// <param name="installationSourceFolders">The installation source folders</param>
        /// <param name="includeSource">Indicates whether source should be validated.</param>
        /// <param name="readOnlyProducts">Indicates whether only installed products are to be read.</param>
        /// <returns>The installed dvd information</returns>
        public DvdInfo CollectInstalledDvdData(string installSessionDataXml, IEnumerable<string> installationSourceFolders, bool includeSource = true, bool readOnlyProducts = false)
        {
            // The loaded XML is shared state in the data collector, and FillProductSets below
            // reads product sets from it, so this call must come first.
            _dataCollector.LoadXml(installSessionDataXml);
            DvdInfo dvdInfo = _dataCollector.GetDvd();
            // The local setup folder is taken to be the folder holding the install session XML.
            dvdInfo.LocalSetupFolder = Path.GetDirectoryName(installSessionDataXml);
            dvdInfo.InstallStatus = InstallStatus.Installed;
            // Without source, product sets and EULAs are left unfilled.
            if (!includeSource)
            {
                return dvdInfo;
            }
            if (!readOnlyProducts)
            {
                ValidateDvdSourcePath(installationSourceFolders, dvdInfo);
            }
            // Product sets are always filled; with a RootPath of null from a failed source check,
            // no required EULAs are gathered.
            FillProductSets(dvdInfo, out var listOfRequiredEulas);
            if (!readOnlyProducts)
            {
                FillEulas(dvdInfo, listOfRequiredEulas);
            }

            return dvdInfo;
        }

        /// <summary>
        /// Checks whether a DVD exists by comparing its ID with one read from an Insallation source Folder.
        /// </summary>
        /// <param name="installationSourceFolders">THe installation source folders</param>
        /// <param name="dvdId">The dvd Id</param>
        /// <param name="dvdSourcePath">The source path</param>
        /// <returns>True, if the dvd exists in the source. Otherwise false.</returns>
        private bool CheckIfDvdSourceExists(IEnumerable<string> installationSourceFolders, string dvdId, out string dvdSourcePath)
        {
            bool dvdFound = false;
            var xmlFile = string.Empty;
            dvdSourcePath = string.Empty;
            foreach (var installationSourceFolder in installationSourceFolders)
            {
                try
                {
                    if (Directory.Exists(installationSourceFolder))
                    {
                        _logger.LogInfo(string.Format(Core.Properties.Resources.ReadingFilesFromFolder,
                                           installationSourceFolder));
                        string[] filesFolders = Directory.GetFiles(installationSourceFolder,
                            Global.DvdInfoXml, SearchOption.AllDirectories);
                        // Stops at the first DVD info XML whose ID matches, so when duplicates
                        // exist the earliest file found wins.
                        for (int i = 0; i < filesFolders.Count(); i++)
                        {
                            xmlFile = filesFolders[i];
                            var sourceDvdId = _dataCollector.GetDvdIdFromDvdInfoXml(xmlFile);
                            if (sourceDvdId == dvdId)
                            {
                                // The source root is two levels above the XML file, matching the
                                // folder-name layout used elsewhere.
                                dvdSourcePath = Directory.GetParent(xmlFile).Parent.FullName;
                                _logger.LogInfo(string.Format(Core.Properties.Resources.FoundSourceFolder, dvdId, dvdSourcePath));
                                dvdFound = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        _logger.LogWarning(
                            string.Format(Core.Properties.Resources.PathDoesNotExist, installationSourceFolder));
                    }
                    if (dvdFound)
                        break;
                }
                catch (XmlException exception)
                {
                    _logger.LogError(exception, string.Format(Core.Properties.Resources.InvalidXml, xmlFile));
                    throw;
                }
                catch (NullReferenceException exception)
                {
                    _logger.LogError(exception, string.Format(Core.Properties.Resources.InvalidXml, xmlFile));
                    throw new XmlException(xmlFile);
                }
                catch (UnauthorizedAccessException exception)
                {
                    _logger.LogWarning(exception.Message);
                }
            }

            return dvdFound;
        }

        /// <summary>
        /// Validates the source path of the installed DVD.
        /// </summary>
        /// <param name="installationSourceFolders">List of installation source folders.</param>
        /// <param name="dvdInfo">The installed dvd.</param>
        private void ValidateDvdSourcePath(IEnumerable<string> installationSourceFolders, DvdInfo dvdInfo)
        {
            // The previous root path is the fallback when no source folder holds the DVD.
            var dvdInfoXml = Path.Combine(dvdInfo.RootPath, dvdInfo.FolderName, Global.DvdInfoXml);
            // A DVD with no ID keeps its root path unchecked.
            if (!string.IsNullOrEmpty(dvdInfo.Id))
            {
                if (installationSourceFolders != null && CheckIfDvdSourceExists(installationSourceFolders, dvdInfo.Id, out var dvdSourcePath))
                {
                    dvdInfo.RootPath = dvdSourcePath;
                    return;
                }

                if (File.Exists(dvdInfoXml))
                {
                    var dvdId = _dataCollector.GetDvdIdFromDvdInfoXml(dvdInfoXml);

                    if (dvdInfo.Id.Equals(dvdId))
                    {
                        _logger.LogInfo(string.Format(Core.Properties.Resources.FoundSourceFolder, dvdInfo.Id, dvdInfo.RootPath));

                        return;
                    }

                    // A null RootPath marks the source as unusable; FillProductSets and FillEulas
                    // then skip their source reads.
                    dvdInfo.RootPath = null;
                    _logger.LogError(string.Format(Core.Properties.Resources.InvalidSourceFolder, dvdInfo.Id, dvdId));
                    return;
                }

                dvdInfo.RootPath = null;
                _logger.LogError(string.Format(Core.Properties.Resources.CouldNotFindSourceFolder,
                    dvdInfo.Id));
                _logger.LogInfo(string.Format(Core.Properties.Resources.RunAgainWithValidInput, dvdInfo.Id));
            }
        }

        /// <summary>
        /// Fills the product set info
        /// </summary>
        /// <param name="dvdInfo">The installed dvd.</param>
        /// <param name="listOfRequiredEulas">List of required EULA files.</param>
        private void FillProductSets(DvdInfo dvdInfo, out List<Tuple<string, string>> listOfRequiredEulas)
        {
            listOfRequiredEulas = new List<Tuple<string, string>>();
            var listOfProductSets = new List<ProductSets>();
            foreach (XElement productSet in _dataCollector.GetProductSetElements())
            {
                var productSets = _dataCollector.GetProductSet(productSet);
                listOfProductSets.Add(productSets);

                if (productSets.IsInstalled && !string.IsNullOrWhiteSpace(dvdInfo.RootPath))
                {
                    // Required eula for selected products
                    foreach (var eula in Validator.GetRequiredEulasForProduct(Path.Combine(dvdInfo.RootPath, dvdInfo.FolderName), productSets.Name))
                    {
                        // Required EULAs are de-duplicated across product sets by tuple equality
                        // of name and version.
                        if (!Enumerable.Any(listOfRequiredEulas, e => e.Equals(eula)))
                        {
                            listOfRequiredEulas.Add(eula);
                        }
                    }
                }
            }
            dvdInfo.ProductSets = listOfProductSets;
        }

        /// <summary>
        /// Fills the eula info
        /// </summary>
        /// <param name="dvdInfo">The installed dvd.</param>
        /// <param name="listOfRequiredEulas">List of required EULA files.</param>
        private void FillEulas(DvdInfo dvdInfo, List<Tuple<string, string>> listOfRequiredEulas)
        {
            // This path is never changed, so the error below always reports an empty file name.
            string eulaFilePath = string.Empty;
            try
            {
                // A source that could not be confirmed leaves Eulas as they were.
                if (string.IsNullOrEmpty(dvdInfo.RootPath))
                {
                    return;
                }
                var installationSourceRootInfo = new DirectoryInfo(Path.Combine(dvdInfo.RootPath, dvdInfo.FolderName));
                if (installationSourceRootInfo.Exists)
                {
                    dvdInfo.Eulas = _dataCollector.CollectEulaList(installationSourceRootInfo, dvdInfo.Id, listOfRequiredEulas);
                }
                else
                {
                    _logger.LogWarning(string.Format(Core.Properties.Resources.PathDoesNotExist, installationSourceRootInfo.FullName));
                }


            }
            catch (NullReferenceException exception)
            {
                _logger.LogError(exception, string.Format(Core.Properties.Resources.InvalidXml, eulaFilePath));
                throw new XmlException(eulaFilePath);
            }
        }
        #endregion
    }
}
