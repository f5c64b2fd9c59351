/*
 * Reads dvd descriptions from installation source folders through the data collector and derives
 * related data from them. GetAllDvdsInInstallationSource searches each folder tree for DVDInfo.xml
 * files and deserializes each one while reporting progress. CollectEulaInfoFromSourceDvd fills
 * EULA data from the first such file in each folder. GetGuiProgramsToTerminate reads the
 * executable list from the folder with the highest dvd version, and disk cost is passed straight
 * through to the data collector.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Properties;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility.IO;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    /// Collect data from Installation source
    /// </summary>
    public class InstallationSourceDataCollector : IInstallationSourceDataCollector
    {
        private readonly IMessageLogger _logger;
        private readonly IDataCollector _dataCollector;

        /// <summary>
        /// Initializes InstallationSourceDataCollector with given logger and DataCollector objects.
        /// </summary>
        /// <param name="logger">IMessageLogger object to log messages</param>
        /// <param name="dataCollector">IDataCollector object to collect data from xml</param>
        public InstallationSourceDataCollector(IMessageLogger logger, IDataCollector dataCollector)
        {
            _logger = logger;
            _dataCollector = dataCollector;
        }

        /// <summary>
        /// Collects information about all dvds available in given installation source folders.
        /// </summary>
        /// <param name="installationSourceFolders">installation source folder</param>
        /// <returns>List of all detected dvds</returns>
        public List<DvdInfo> GetAllDvdsInInstallationSource(IEnumerable<string> installationSourceFolders)
        {
            var dvdInfoList = new List<DvdInfo>();
            // Folders are handled one after another. An error in one folder is logged, and the
            // next folder is still read.
            foreach (var singleFolder in installationSourceFolders)
            {
                try
                {
                    _logger.LogInfo(string.Format(Resources.ReadingFilesFromFolder, singleFolder));

                    var installationSourceFiles =
                        Directory.EnumerateFiles(singleFolder, Global.DvdInfoXml, SearchOption.AllDirectories);


                    var intCounter = 0;
                    using (var progressBar = new ProgressBar())
                    {

                        foreach (var dvdInfoXmlFile in installationSourceFiles)
                        {
                            var folder = new DirectoryInfo(dvdInfoXmlFile);
                            // The caption names the folder holding DVDInfo.xml and its parent; for
                            // example, ...\Source\DVD1\DVDInfo.xml gives Source\DVD1.
                            progressBar.Caption = string.Format(Resources.ReadingInfoFrom, Path.Combine(folder.Parent.Parent.Name, folder.Parent.Name));

                            // The fraction is taken before each file is read, so with 4 files it
                            // reports 0, 0.25, 0.5 and 0.75.
                            double valueProgress = (double)intCounter++ / installationSourceFiles.Count();
                            progressBar.Report(valueProgress);
                            _logger.UpdateProgressInfo(progressBar.Caption, valueProgress);
                            var dvdInfo = _dataCollector.DeserializeDvdInfoXml(dvdInfoXmlFile);
                            dvdInfoList.Add(dvdInfo);
                        }


                    }

                }
                catch (DirectoryNotFoundException e)
                {
                    // A missing folder is logged as an error, and dvds already read from that
                    // folder before the exception stay in the list.
                    _logger.LogError(e, e.Message);
                }
                catch (UnauthorizedAccessException f)
                {
                    // Access denied on a folder is logged only as a warning, and the loop moves
                    // on.
                    _logger.LogWarning(f.Message);
                }
            }

            return dvdInfoList;
        }

        /// <summary>
        /// Fills the EULA information of the given dvd from the installation source folders.
        /// </summary>
        /// <param name="dvdInfo"></param>
        /// <param name="installationSourceFolders"></param>
        public void CollectEulaInfoFromSourceDvd(DvdInfo dvdInfo,
            IEnumerable<string> installationSourceFolders)
        {
            foreach (var singleFolder in installationSourceFolders)
            {
                // Folders that do not exist are skipped. For each other folder, the first
                // DVDInfo.xml found anywhere below it is passed with the dvd to FillEulaInfo.
                if (Directory.Exists(singleFolder))
                {
                    var dvdInfoUri = Directory.EnumerateFiles(singleFolder, Global.DvdInfoXml, SearchOption.AllDirectories)
                        .FirstOrDefault();
                    if (!string.IsNullOrWhiteSpace(dvdInfoUri))
                    {
                        dvdInfo = _dataCollector.FillEulaInfo(dvdInfoUri, dvdInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the folder whose DVDInfo.xml states the highest version and returns the first
        /// ExecutableList.xml below it.
        /// </summary>
        private string GetLatestExecutableListXml(IEnumerable<string> installationSourceFolders)
        {
            var executableXml = string.Empty;
            var temp = string.Empty;
            // Starts at 0, so a folder is chosen only if its version is above 0. The strict
            // comparison keeps the first folder on a tie; for example, versions 2.1, 3.0, 3.0
            // select the second folder.
            var version = 0.0f;

            foreach (var singleFolder in installationSourceFolders)
            {
                if (Directory.Exists(singleFolder))
                {
                    _logger.LogInfo(string.Format(Resources.ReadingFilesFromFolder, singleFolder));

                    var dvdInfoUri = Directory.GetFiles(singleFolder, Global.DvdInfoXml, SearchOption.AllDirectories).FirstOrDefault();

                    // Parsed with the invariant culture so that a value like 2.1 reads the same in
                    // every locale; a value that does not parse leaves 0.
                    float.TryParse(_dataCollector.GetDvdVersion(dvdInfoUri), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float curVersion);

                    if (version < curVersion)
                    {
                        version = curVersion;
                        temp = singleFolder;
                    }
                }
            }

            // If no folder was chosen, the result stays the empty string.
            if (!string.IsNullOrWhiteSpace(temp))
            {
                executableXml = Directory.GetFiles(temp, Global.ExecutableListXml, SearchOption.AllDirectories).FirstOrDefault();
            }

            return executableXml;
        }

        /// <summary>
        /// Gets the list of program names that can be terminated.
        /// </summary>
        /// <param name="installationSourceFolders">Installation source folder</param>
        /// <returns>List of program names</returns>
        public IEnumerable<string> GetGuiProgramsToTerminate(IEnumerable<string> installationSourceFolders)
        {
            // Returns null when the executable list cannot be loaded.
            var doc = _dataCollector.LoadExecutableListXml(GetLatestExecutableListXml(installationSourceFolders));

            if (doc == null)
            {
                return null;
            }

            var xmlNs = doc?.GetDefaultNamespace()?.NamespaceName;
            // Matches Executable elements in the document's default namespace whose unqualified
            // Kind attribute is exactly GUI.
            var executables = doc.Descendants(XName.Get("Executable", xmlNs)).
                Where(e => e.Attribute(XName.Get("Kind"))?.Value == "GUI");

            if (executables == null)
            {
                return null;
            }

            // The names are produced lazily, and an element without a Name attribute yields null.
            return executables.Select(e => e.Attribute(XName.Get("Name"))?.Value);
        }

        /// <summary>
        /// Collects disk cost
        /// </summary>
        /// <param name="dvdInfo"></param>
        /// <param name="diskCostDvd"></param>
        /// <param name="diskCostTarget"></param>
        public void GetDiskCost(DvdInfo dvdInfo, out long diskCostDvd, out long diskCostTarget)
        {
            // Both cost values come straight from the data collector.
            _dataCollector.GetDiskCost(dvdInfo, out diskCostDvd, out diskCostTarget);
        }

    }

}
