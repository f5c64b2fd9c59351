using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.InstallationSetArchive
{
    /// <summary>A legacy (.dsal) extraction log and where it was read from.</summary>
    internal sealed class LegacyArchiveLog
    {
        internal LegacyArchiveLog(string legacyArchiveLogPath, ArchiveLogSchema.Archive archive)
        {
            LegacyArchiveLogPath = legacyArchiveLogPath;
            Archive = archive;
        }

        internal string LegacyArchiveLogPath { get; }

        internal ArchiveLogSchema.Archive Archive { get; }
    }

    /// <summary>The legacy extraction logs read so far, by installation set GUID.</summary>
    internal static class LegacyArchiveLogsHandler
    {
        internal static readonly ConcurrentDictionary<string, List<LegacyArchiveLog>> ListOfLegacyLogSets =
            new ConcurrentDictionary<string, List<LegacyArchiveLog>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Adds the log, replacing one read before from the same path. False without a GUID.</summary>
        internal static bool AddLegacyLog(string installationSetGuid, LegacyArchiveLog legacyArchiveLog)
        {
            if (installationSetGuid == null || legacyArchiveLog == null)
            {
                return false;
            }
            List<LegacyArchiveLog> logs = ListOfLegacyLogSets.GetOrAdd(installationSetGuid, _ => new List<LegacyArchiveLog>());
            lock (logs)
            {
                logs.RemoveAll(log => string.Equals(log.LegacyArchiveLogPath, legacyArchiveLog.LegacyArchiveLogPath, StringComparison.OrdinalIgnoreCase));
                logs.Add(legacyArchiveLog);
            }
            return true;
        }

        /// <summary>The legacy log of the set that names this archive file and product.</summary>
        internal static bool GetLegacyLog(string installationSetGuid, string archiveFullFilePath, string productUniqueName, out LegacyArchiveLog legacyArchiveLog)
        {
            legacyArchiveLog = null;
            if (installationSetGuid == null || !ListOfLegacyLogSets.TryGetValue(installationSetGuid, out List<LegacyArchiveLog> logs))
            {
                return false;
            }
            lock (logs)
            {
                legacyArchiveLog = logs.FirstOrDefault(log =>
                    string.Equals(log.Archive.SourcePath, archiveFullFilePath, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(log.Archive.ProductName, productUniqueName, StringComparison.OrdinalIgnoreCase));
            }
            return legacyArchiveLog != null;
        }
    }
}
