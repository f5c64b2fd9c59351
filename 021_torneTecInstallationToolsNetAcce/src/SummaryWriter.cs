using CsvHelper;
using CsvHelper.Configuration;
using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessWriter
{
    /// <summary>
    /// Reads and writes the per-installation summary CSV. Its rows are later used as the list of
    /// firewall rules to remove.
    /// </summary>
    public class SummaryWriter : ISummaryWriter
    {
        private readonly IMessageLogger logger;

        private static readonly string appFolder = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
        "torneTec", "NetAccessCollector");

        public SummaryWriter(IMessageLogger logger)
        {
            this.logger = logger;
        }

        private bool WriteToFile(IList<NetworkAccessEntry> newEntries, string writeToFile)
        {
            // An empty entry list writes nothing, so the old file stays unchanged even though all
            // its entries are now undeclared.
            if (newEntries.Count <= 0)
            {
                return true;
            }

            CsvConfiguration csvConfiguration = new CsvConfiguration(CultureInfo.InvariantCulture)
            {
                HasHeaderRecord = true
            };

            try
            {
                
                // Only UnauthorizedAccessException is handled here. Any other directory error is
                // caught by the outer handler and reported as a summary write error.
                if (!Directory.Exists(Path.GetDirectoryName(writeToFile)))
                {
                    string targetDir = Path.GetDirectoryName(writeToFile);
                    if (!string.IsNullOrEmpty(targetDir))
                    {
                        try
                        {
                            Directory.CreateDirectory(targetDir);
                        }
                        catch (UnauthorizedAccessException uex)
                        {
                            logger.LogError(uex, String.Format(Properties.Resources.ErrorCreatingDirectory, targetDir));
                            return false;
                        }
                    }
                }

                // FileMode.Create truncates the file, so the file holds only the current entries
                // and is not merged with the previous ones.
                using (
                        var fileStream = File.Open(writeToFile, FileMode.Create))
                {
                    using (var streamWriter = new StreamWriter(fileStream))
                    {
                        using (var csvWriter = new CsvWriter(streamWriter, csvConfiguration, leaveOpen:false))
                        {
                            csvWriter.WriteRecords(newEntries);
                            logger.LogInfo(Properties.Resources.FinishedUpdating);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                logger.LogError(ex, String.Format(Properties.Resources.ErrorWritingSummary, writeToFile));
                return false;
            }

            
            return true;
        }

        /// <summary>
        /// Writes entries to a csv file or the fallback path <see cref="appFolder"/> if <paramref name="summaryFolder"/> wasn't specified.
        /// The resulting csv file has the name of <paramref name="installationSetName"/>_<paramref name="version"/>.csv or <paramref name="installationSetName"/>_<paramref name="version"/>_<paramref name="instance"/>.csv if <paramref name="instance"/>
        /// is different from zero.
        /// </summary>
        /// <param name="summaryFolder">Directory of summary file</param>
        /// <param name="networkAccessEntries">Entries to write</param>
        /// <param name="installationSetName">Installationset name</param>
        /// <param name="version">Version of the installationset</param>
        /// <param name="instance">Instance of the installationset</param>
        /// <param name="existingEntries">Returns the saved entries</param>
        /// <returns>True if writting is successful, otherwise false</returns>
        public bool WriteToSummary(string summaryFolder, IList<NetworkAccessEntry> networkAccessEntries, string installationSetName, string version, string instance, out List<NetworkAccessEntry> existingEntries)
        {
            // Assigned first because an out parameter must be set on every path.
            existingEntries = new List<NetworkAccessEntry>();

            var (filename, savedEntries) = GetSummaryFileFromPath(summaryFolder, installationSetName, version, instance);

            logger.LogInfo(String.Format(Properties.Resources.UpdatingSummaryFile, filename));
            existingEntries = savedEntries;

            foreach (NetworkAccessEntry naiEntry in networkAccessEntries)
            {
               logger.LogInfo(String.Format(Properties.Resources.WritingValues, naiEntry.Executable, naiEntry.Protocol, naiEntry.Direction, naiEntry.Port, naiEntry.Scope));
            }


            // If reading failed, filename is empty and the write fails in WriteToFile.
            return WriteToFile(networkAccessEntries, filename);
        }

        /// <summary>
        /// Gets the summary file from the specified path or default folder (<see cref="appFolder"/>) by checking the filename.
        /// </summary>
        /// <param name="summaryFolder">Optional folder of where the file is stored</param>
        /// <param name="installationSetName">Name of the installationset</param>
        /// <param name="version">Version of the installationset</param>
        /// <param name="instance">Instance of the installationset</param>
        /// <returns>Full summary-filepath and the entries saved in it</returns>
        public (string filename, List<NetworkAccessEntry> entries) GetSummaryFileFromPath(string summaryFolder, string installationSetName, string version, string instance)
        {
            try
            {
                List<NetworkAccessEntry> savedEntries = new List<NetworkAccessEntry>();
                // Example: ("App", "2.1", "3") gives "App_2.1_3.csv", and instance "0" gives
                // "App_2.1.csv". Unlike the firewall names, blank parts are not left out here.
                string filename = $"{installationSetName}_{version}{(instance == "0" ? string.Empty : "_" + instance)}.csv";
                // A blank summaryFolder falls back to the machine-wide folder under
                // CommonApplicationData.
                string underlyingFilePath = string.IsNullOrWhiteSpace(summaryFolder) ? Path.Combine(appFolder, filename) : Path.Combine(summaryFolder, filename);

                logger.LogInfo(String.Format(Properties.Resources.ReadingFromFile, underlyingFilePath));


                if (File.Exists(underlyingFilePath))
                {
                    using (var streamReader = new StreamReader(underlyingFilePath))
                    {
                        using (var csvReader = new CsvReader(streamReader, CultureInfo.InvariantCulture, leaveOpen: false))
                        {
                            savedEntries = csvReader.GetRecords<NetworkAccessEntry>().ToList();
                            logger.LogInfo(String.Format(Properties.Resources.FinishedReadingFile, underlyingFilePath));
                        }
                    }
                }

                return (underlyingFilePath, savedEntries);


            }
            catch (Exception ex)
            {
                logger.LogError(ex, String.Format(Properties.Resources.ErrorReadingSummaryFile, installationSetName, version, summaryFolder));
            }

            // On a read error the result is an empty path with no entries, which callers treat
            // like a missing file.
            return (string.Empty,new List<NetworkAccessEntry>());
        }
    }
}
