using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace torneTec.InstallationSetArchive
{
    /// <summary>Shared helpers: extraction logs, archive listing, native string buffers.</summary>
    internal static class Helper
    {
        /// <summary>Folder beside the extracted files (or in the set's data folder) that holds the extraction logs.</summary>
        internal const string SubFolderInstSetInfo = "InstSetInfo";

        /// <summary>Extension of the extraction logs that this library writes (plain XML).</summary>
        internal const string LogFileExtension = ".dsxl";

        internal static string ToNullTerminated(this string text) => (text ?? string.Empty) + "\0";

        internal static string RemoveTrailingNullTerminators(this string text)
        {
            if (text == null)
            {
                return string.Empty;
            }
            int end = text.IndexOf('\0');
            return end < 0 ? text : text.Substring(0, end);
        }

        /// <summary>The relative paths and sizes of the archive listing ("path|size" lines).</summary>
        internal static IEnumerable<KeyValuePair<string, ulong>> ParseArchiveContent(string content)
        {
            foreach (string line in content.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int separator = line.LastIndexOf('|');
                if (separator > 0 && ulong.TryParse(line.Substring(separator + 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out ulong size))
                {
                    yield return new KeyValuePair<string, ulong>(line.Substring(0, separator), size);
                }
            }
        }

        /// <summary>Sum of the sizes of the files that the archive listing names.</summary>
        internal static ulong CalculateArchiveContentSpace(string content) =>
            ParseArchiveContent(content).Aggregate(0UL, (sum, file) => sum + file.Value);

        /// <summary>The extraction log of the archive: &lt;log folder&gt;/&lt;product&gt;_&lt;archive name&gt;.dsxl.</summary>
        internal static string SelectBestMatchingFile(IArchiveInternal archive) =>
            Path.Combine(archive.ExtractedFilesLogPath, archive.ProductUniqueName + "_" + archive.Name + LogFileExtension);

        /// <summary>
        /// Sets the archive's extraction state from its extraction log, else from a legacy log of
        /// the installation set. Returns true when a log tells that the archive is extracted.
        /// </summary>
        internal static bool ReadExtractionStateFromFile(IArchiveInternal archive)
        {
            ArchiveLogSchema.Archive log = null;
            string logPath = SelectBestMatchingFile(archive);
            if (File.Exists(logPath))
            {
                ArchiveLogSchema.Archive.Deserialize(File.ReadAllText(logPath), out log, out Exception exception);
                if (exception != null)
                {
                    Logger.Instance.LogException(true, "Cannot read extraction log " + logPath, exception);
                }
            }
            else if (LegacyArchiveLogsHandler.GetLegacyLog(archive.BaseInstallationSetArchives.InstallationSetGuid, archive.ArchiveFullFilePath, archive.ProductUniqueName, out LegacyArchiveLog legacyLog))
            {
                log = legacyLog.Archive;
            }

            if (log?.Decryption == null || !log.Decryption.State)
            {
                archive.ExtractionState.SetToNotExtracted();
                return false;
            }

            Version.TryParse(log.Decryption.Version ?? string.Empty, out Version version);
            archive.ExtractionState.UpdateExtractionState(true, log.Decryption.DateTime, version,
                log.FileList.Select(file => Path.Combine(log.DecryptRoot ?? archive.FullTargetDir, file.Path)).ToList());
            return true;
        }

        /// <summary>Writes the extraction log of the archive (plain XML of <see cref="ArchiveLogSchema.Archive"/>).</summary>
        internal static void WriteExtractionLog(IArchiveInternal archive, DateTime extractionTime, IEnumerable<string> relativePaths)
        {
            var log = new ArchiveLogSchema.Archive
            {
                ProductName = archive.ProductUniqueName,
                SourcePath = archive.ArchiveFullFilePath,
                DecryptRoot = archive.FullTargetDir,
            };
            log.Decryption.State = true;
            log.Decryption.DateTime = extractionTime;
            log.Decryption.Version = archive.Version?.ToString();
            log.Decryption.Unpacker = typeof(Helper).Assembly.GetName().Name;
            log.FileList.AddRange(relativePaths.Select(path => new ArchiveLogSchema.File { Path = path }));
            string logPath = SelectBestMatchingFile(archive);
            Directory.CreateDirectory(Path.GetDirectoryName(logPath));
            File.WriteAllText(logPath, log.Serialize());
        }
    }
}
