/*
 * Deletes the files that one extraction log names and then the log itself, collecting every error
 * instead of throwing. A .dsal log is unpacked through FileHandleManager and any other log is read
 * as text; both are deserialized into the same schema. The folder variant runs the single-log
 * variant over each log at the top level of the folder and merges their failures.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using torneTec.InstallationSetArchive.Properties;

namespace torneTec.InstallationSetArchive
{
    /// <summary>Deletes the files that extraction logs name, then the logs.</summary>
    internal sealed class DeleteLogContentFiles : IDeleteLogContentFiles
    {
        private DeleteLogContentFiles()
        {
        }

        internal static IDeleteLogContentFiles FactorDeleteHandle() => new DeleteLogContentFiles();

        public ConcurrentBag<Exception> DeleteFileContent(string logFilePath, bool forceDeleteIfSameVersion = false)
        {
            var failures = new ConcurrentBag<Exception>();
            try
            {
                string xml;
                // The extension check ignores case, so ".DSAL" also takes the unpacking path.
                if (string.Equals(Path.GetExtension(logFilePath), ".dsal", StringComparison.OrdinalIgnoreCase))
                {
                    using (IFileHandleManager fileHandleManager = FileHandleManager.FactorHandle())
                    {
                        xml = fileHandleManager.PerformFromFile(logFilePath);
                    }
                }
                else
                {
                    xml = File.ReadAllText(logFilePath);
                }

                ArchiveLogSchema.Archive log = ArchiveLogSchema.Archive.Deserialize(xml);
                // When the log has no root, Path.Combine with an empty string leaves the entry
                // unchanged, so it resolves against the current directory.
                foreach (string file in log.FileList.Select(f => Path.Combine(log.DecryptRoot ?? string.Empty, f.Path)))
                {
                    try
                    {
                        // Files that are already gone are skipped, so running the same log a
                        // second time does not report them as errors.
                        if (File.Exists(file))
                        {
                            File.Delete(file);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed file is wrapped together with its path, and the loop goes on to
                        // the next file.
                        failures.Add(new IOException(string.Format(Resources.IOExceptions_PreDeleteFails, file), ex));
                    }
                }

                // The log is kept when any file failed, so it still names the leftovers for a
                // later run.
                if (failures.IsEmpty)
                {
                    File.Delete(logFilePath);
                }
            }
            catch (Exception ex)
            {
                // An unreadable or invalid log, or a failure to delete the log itself, ends up
                // here as one entry.
                failures.Add(ex);
            }
            return failures;
        }

        public ConcurrentBag<Exception> DeleteFolderContent(string folder, bool forceDeleteIfSameVersion = false)
        {
            var failures = new ConcurrentBag<Exception>();
            // The search covers only the top level of the folder; a missing folder makes
            // Directory.GetFiles throw out of this method instead of being collected.
            foreach (string log in Directory.GetFiles(folder, "*" + Helper.LogFileExtension).Concat(Directory.GetFiles(folder, "*.dsal")))
            {
                foreach (Exception ex in DeleteFileContent(log, forceDeleteIfSameVersion))
                {
                    failures.Add(ex);
                }
            }
            return failures;
        }
    }
}
