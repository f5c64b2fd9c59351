using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility.IO;
using torneTec.SetupGen.DeploymentToolSet.Validation;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    /// Collects data from the Installation source folder.
    /// </summary>
    public class InstallationSourceDataCollector : IInstallationSourceDataCollector
    {
        #region field

        /// <summary>
        /// Provides methods for logging messages
        /// </summary>
        private readonly IMessageLogger _logger;

        /// <summary>
        /// Defines methods to work with DVD Info xml file.
        /// </summary>
        private readonly IDataCollector _dataCollector;

        #endregion 
        #region constructor

        /// <summary>
        /// Initializes a new instance of the InstallationSourceDataCollector class
        /// </summary>
        /// <param name="logger">The user interface</param>
        /// <param name="dataCollector">The data collector</param>
        public InstallationSourceDataCollector(IMessageLogger logger, IDataCollector dataCollector)
        {
            _logger = logger;
            _dataCollector = dataCollector;
        }

        #endregion 
        #region method

        /// <summary>
        /// Collects all installation source paths that contains valid Files folder with DVD Info xml file 
        /// once all paths are searched and data is collected.
        /// </summary>
        /// <param name="installationSourceFolders">The installation source folders</param>
        /// <returns>A list of <see cref="DvdInfo"/></returns>
        public List<DvdInfo> GetAllDvdsInInstallationSource(IEnumerable<string> installationSourceFolders)
        {
            List<DvdInfo> dvdInfoInInstallationSource = new List<DvdInfo>();
            foreach (string installationSourceFolder in installationSourceFolders)
            {
                try
                {
                    _logger.LogInfo(string.Format(Core.Properties.Resources.ReadingFilesFromFolder, installationSourceFolder));

                    // Find all Files folder in the given path
                    IEnumerable<string> filesFolders = Directory.EnumerateFiles(installationSourceFolder,
                        Global.DvdInfoXml, SearchOption.AllDirectories);
                    // Progress is measured before each file, so with 4 files it reports 0, 0.25,
                    // 0.5 and 0.75, never 1.
                    int counter = 0;
                    using (var progressBar = new ProgressBar())
                    {
                        foreach (string filesFolder in filesFolders)
                        {
                            // The file path is wrapped in DirectoryInfo so the caption can show
                            // the two folder names above the XML file.
                            var folderName = new DirectoryInfo(filesFolder);
                            progressBar.Caption = string.Format(Core.Properties.Resources.ReadingInfoFrom,
                                Path.Combine(folderName.Parent.Parent.Name, folderName.Parent.Name));
                            // Count() runs the lazy file search again on each pass, so the folder
                            // tree is walked once per file found.
                            double progress = (double)counter++ / filesFolders.Count();
                            progressBar.Report(progress);

                            _logger.UpdateProgressInfo(progressBar.Caption, progress);
                            var dvdInfo = _dataCollector.DeserializeDvdInfoXml(filesFolder);
                            dvdInfoInInstallationSource.Add(dvdInfo);
                        }
                    }
                }
                catch (DirectoryNotFoundException exception)
                {
                    _logger.LogError(exception, exception.Message);
                }
                catch (UnauthorizedAccessException exception)
                {
                    _logger.LogWarning(exception.Message);
                }
            }

            return dvdInfoInInstallationSource;
        }

        /// <summary>
        /// Collect EULA info from source DVD and update it
        /// </summary>
        /// <param name="dvdInfo">DVD Info</param> 
        /// <param name="installationSourceFolders">The installation source folders</param>
        public void CollectEulaInfoFromSourceDvd(DvdInfo dvdInfo, IEnumerable<string> installationSourceFolders)
        {
            // Only the first DVD info XML in each folder is used. Each existing folder with one
            // updates the same dvdInfo, so a later folder's data is applied on top.
            foreach (string installationSourceFolder in installationSourceFolders)
            {
                if (Directory.Exists(installationSourceFolder))
                {
                    var dvdInfoXml = Directory.EnumerateFiles(installationSourceFolder,
                                Global.DvdInfoXml, SearchOption.AllDirectories)
                        .FirstOrDefault();
                    if (!string.IsNullOrWhiteSpace(dvdInfoXml))
                    {
                        // Reassigning the parameter has no effect for the caller; any change it
                        // sees depends on FillEulaInfo changing the object passed in.
                        dvdInfo = _dataCollector.FillEulaInfo(dvdInfoXml, dvdInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the path of the latest ExecutableList.xml
        /// </summary>
        /// <param name="installationSourceFolders">Installation source folders</param>
        /// <returns>Path of ExecutableList.xml</returns>
        private string GetLatestExecutableListXml(IEnumerable<string> installationSourceFolders)
        {
            string executableListPath = string.Empty;
            string latestExecutableListXmlPath = string.Empty;
            // Starts at 0, so folders whose version is missing or cannot be parsed (TryParse gives
            // 0) are never chosen.
            float versionNoExeList = 0;
            foreach (string installationSourceFolder in installationSourceFolders)
            {
                if (Directory.Exists(installationSourceFolder))
                {
                    _logger.LogInfo(string.Format(Core.Properties.Resources.ReadingFilesFromFolder,
                                installationSourceFolder));

                    var dvdInfoXml = Directory.GetFiles(installationSourceFolder, Global.DvdInfoXml, SearchOption.AllDirectories)
                        .FirstOrDefault();

                    // Versions are compared as invariant-culture floats, so "2.10" counts as lower
                    // than "2.9".
                    float.TryParse(_dataCollector.GetDvdVersion(dvdInfoXml), NumberStyles.Float,
                        CultureInfo.InvariantCulture, out float version);
                    // Strict comparison keeps the first folder when two share the highest version.
                    if (versionNoExeList < version)
                    {
                        versionNoExeList = version;
                        latestExecutableListXmlPath = installationSourceFolder;
                    }
                }
            }

            // Returns an empty string when no folder has a version above 0.
            if (!string.IsNullOrWhiteSpace(latestExecutableListXmlPath))
            {
                // Find all Files folder in the given path
                executableListPath = Directory.GetFiles(latestExecutableListXmlPath,
                        Global.ExecutableListXml, SearchOption.AllDirectories)
                    .FirstOrDefault();
            }

            return executableListPath;
        }

        /// <summary>
        /// Gets the list of GUI programs from all source folders
        /// </summary>
        /// <param name="installationSourceFolders">Installation source folders</param>
        /// <returns>List of GUI programs</returns>
        public IEnumerable<string> GetGuiProgramsToTerminate(IEnumerable<string> installationSourceFolders)
        {
            var xmlElement = _dataCollector.LoadExecutableListXml(GetLatestExecutableListXml(installationSourceFolders));
            if(xmlElement == null)
                return null;

            // Names are looked up in the document's default namespace so elements match whether or
            // not a namespace is declared.
            string xmlNs = xmlElement?.GetDefaultNamespace()?.NamespaceName;
            var guiExecutableElements = xmlElement.Descendants(XName.Get("Executable", xmlNs))
                .Where(e => e.Attribute(XName.Get("Kind"))?.Value == "GUI");

            // An executable marked GUI with no Name attribute gives a null entry in the result.
            return guiExecutableElements?.Select(e => e.Attribute(XName.Get("Name"))?.Value);
        }

        /// <summary>
        /// Collect disk cost from DVD Info
        /// </summary>
        /// <param name="dvdInfo"></param>
        /// <param name="diskCostDvd"></param>
        /// <param name="diskCostTarget"></param>
        public void GetDiskCost(DvdInfo dvdInfo, out long diskCostDvd, out long diskCostTarget)
        {
            _dataCollector.GetDiskCost(dvdInfo, out diskCostDvd, out diskCostTarget);
        }
        #endregion method
    }
}
