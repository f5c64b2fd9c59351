/*
 * Appends network access entries to a CSV summary file, skipping those already recorded in it.
 * WriteToSummary resolves the target path through GetFile, reads any existing file with CsvHelper,
 * and keeps only entries whose executable, protocol, direction, port and scope match no stored
 * row. It logs the kept entries and hands them to WriteToFile, which appends them to the file. The
 * CsvConfiguration built in WriteToSummary carries one decision into WriteToFile: a header row is
 * written only when the file did not exist yet.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using CsvHelper;
using CsvHelper.Configuration;

using torneTec.InstallationTools.NetAccessCollector.Data;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Properties;

#endregion Using directives

namespace torneTec.InstallationTools.NetAccessCollector.NetAccessWriter
{
    /// <summary>
    ///   Summary writer to write into the CSV file. Is an implementation of the
    ///   <see cref="ISummaryWriter" /> interface.
    /// </summary>
    /// <seealso cref="ISummaryWriter" />
    public class SummaryWriter : ISummaryWriter
    {
        #region Static

        /// <summary>
        ///   AppFolder.
        /// </summary>
        private static readonly string AppFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", "NetAccessCollector");

        /// <summary>
        ///   Default summary file name.
        /// </summary>
        private static readonly string DefaultSummaryFileName = "GlobalSummary.csv";

        /// <summary>
        ///   The default summary file.
        /// </summary>
        private static readonly string DefaultSummaryFile = Path.Combine(AppFolder, DefaultSummaryFileName);

        #endregion

        #region Constructors

        /// <summary>
        ///   Initializes a new instance of the <see cref="SummaryWriter" /> class.
        /// </summary>
        /// <param name="logger">The logger.</param>
        public SummaryWriter(IMessageLogger logger)
        {
            _logger = logger;
        }

        #endregion Constructors

        #region Fields

        /// <summary>
        ///   The logger.
        /// </summary>
        private readonly IMessageLogger _logger = null;

        #endregion Fields

        #region Methods

        /// <summary>
        ///   Gets the file.
        /// </summary>
        /// <param name="summaryFile">The summary file.</param>
        /// <returns>Returns the Summary File to <see cref="NetworkAccessWriter" />.</returns>
        private static string GetFile(string summaryFile)
        {
            // The extension decides the path. A value with no extension is treated as a folder:
            // "C:\out" becomes "C:\out\GlobalSummary.csv". A non-csv extension gets ".csv"
            // appended: "report.txt" becomes "report.txt.csv".
            string ext = Path.GetExtension(summaryFile);
            if (!string.IsNullOrWhiteSpace(summaryFile) && string.IsNullOrEmpty(ext))
            {
                return Path.Combine(summaryFile, DefaultSummaryFileName);
            }

            // The comparison with ".csv" is exact, so "report.CSV" becomes "report.CSV.csv".
            if (!string.IsNullOrWhiteSpace(ext) && ext != ".csv")
            {
                // ext is not a csv file
                return summaryFile + ".csv";
            }

            // The application folder is only created on the paths below, which return either a
            // path ending in ".csv" or the default file.
            if (!Directory.Exists(AppFolder))
            {
                Directory.CreateDirectory(AppFolder);
            }

            if (!string.IsNullOrWhiteSpace(summaryFile))
            {
                return summaryFile;
            }

            // A null or blank argument falls through to here, because both branches above require
            // a non-blank value or extension.
            return DefaultSummaryFile;
        }

        /// <summary>
        ///   Write to file.
        /// </summary>
        /// <param name="newEntries">The new entries.</param>
        /// <param name="config">The CSV configuration options.</param>
        /// <param name="writeToFile">The file path.</param>
        /// <returns>
        ///   True/False.
        /// </returns>
        private bool WriteToFile(IList<NetworkAccessEntry> newEntries, CsvConfiguration config, string writeToFile)
        {
            // When there is nothing to add, the file is left untouched and the call still counts
            // as a success.
            if (newEntries.Count <= 0)
            {
                return true;
            }

            try
            {
                // Path.GetDirectoryName returns empty for a bare file name, and then the file goes
                // to the current directory without any folder being created.
                if (!Directory.Exists(Path.GetDirectoryName(writeToFile)))
                {
                    var dir = Path.GetDirectoryName(writeToFile);

                    if (!string.IsNullOrEmpty(dir))
                    {
                        try
                        {
                            Directory.CreateDirectory(dir);
                        }
                        catch (UnauthorizedAccessException uae)
                        {
                            // Only a permission failure is handled here. Any other directory error
                            // falls to the outer catch, which also logs and returns false.
                            _logger.LogError(uae, string.Format(Resources.ErrorCreatingDirectory, dir));
                            return false;
                        }
                    }
                }

                // FileMode.Append creates the file if it is missing. Otherwise new rows go after
                // the existing ones.
                using (var stream = File.Open(writeToFile, FileMode.Append))
                {
                    using (var reader = new StreamWriter(stream))
                    {
                        // Because the CsvWriter is constructed with leaveOpen false, disposing it
                        // also disposes the StreamWriter. That flushes the rows before the success
                        // message is logged.
                        using (var writer = new CsvWriter(reader, config, false))
                        {
                            writer.WriteRecords(newEntries);
                        }

                        _logger.LogInfo(Resources.FinishedUpdating);
                    }
                }
            }
            catch (Exception exception)
            {
                _logger.LogError(exception, string.Format(Resources.ErrorWritingSummary, writeToFile));
                return false;
            }

            return true;
        }

        /// <summary>
        ///   Writes to the summary file.
        /// </summary>
        /// <param name="summaryFile">The summary file.</param>
        /// <param name="networkAccessEntries">The network access information entries.</param>
        /// <returns>True/False.</returns>
        public bool WriteToSummary(string summaryFile, IList<NetworkAccessEntry> networkAccessEntries)
        {
            IList<NetworkAccessEntry> newEntries = new List<NetworkAccessEntry>();

            // GetFile may create the application folder as a side effect, even before anything is
            // written.
            var file = GetFile(summaryFile);
            _logger.LogInfo(string.Format(Resources.UpdatingSummaryFile, file));
            var config = new CsvConfiguration(System.Globalization.CultureInfo.InvariantCulture)
            {
                HasHeaderRecord = true
            };

            // read the file
            if (File.Exists(file))
            {
                // The existing file already has its header, so the shared config stops WriteToFile
                // from writing a second header in the middle of the file.
                config.HasHeaderRecord = false;
                using (StreamReader reader = new StreamReader(file))
                {
                    // This reader uses a default configuration, so it expects the first row of the
                    // existing file to be the header.
                    using (CsvReader csvReader = new CsvReader(reader, System.Globalization.CultureInfo.InvariantCulture,
                        false))
                    {
                        // GetRecords is lazy. ToList reads every row before the reader and file
                        // are disposed.
                        var records = csvReader.GetRecords<NetworkAccessEntry>().ToList();
                        foreach (var entry in networkAccessEntries)
                        {
                            // Each incoming entry is compared against the stored rows on all five
                            // fields. Incoming entries are not compared with each other, so two
                            // equal new entries are both kept.
                            if (!records.Any(e =>
                                    (e.Executable == entry.Executable &&
                                     e.Protocol == entry.Protocol &&
                                     e.Direction == entry.Direction &&
                                     e.Port == entry.Port &&
                                     e.Scope == entry.Scope)))
                            {
                                newEntries.Add(entry);
                            }
                        }
                    }
                }
            }
            else
            {
                // When no file exists yet, every entry is new. The caller's list is used directly,
                // and the header stays enabled.
                newEntries = networkAccessEntries;
            }

            foreach (var entry in newEntries)
            {
                _logger.LogInfo(string.Format(Resources.WritingValues,
                    entry.Executable, entry.Protocol, entry.Direction, entry.Port, entry.Scope));
            }

            // The result of WriteToFile becomes the result for the caller. Exceptions thrown while
            // reading the existing file above are not caught in this method.
            return WriteToFile(newEntries, config, file);
        }

        #endregion Methods
    }
}
