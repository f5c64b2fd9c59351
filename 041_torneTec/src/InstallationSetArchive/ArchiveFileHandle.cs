/*
 * Lists, checks and extracts one archive, creating a new native wrapper for each call and
 * disposing it when the call ends. Extraction first reads the archive listing, then extracts to
 * disk with a progress callback that is registered only for that call and raised as
 * ProgressChanged with the archive as sender. On success the listing's relative paths go into the
 * extraction log and, combined with the target folder, into the archive's extraction state and the
 * returned result. On failure the state is reset to not extracted.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.InstallationSetArchive.Advanced;
using torneTec.InstallationSetArchive.Exceptions;
using torneTec.InstallationSetArchive.Properties;

namespace torneTec.InstallationSetArchive
{
    /// <summary>Lists and extracts one archive file through the native decryption library.</summary>
    internal sealed class ArchiveFileHandle
    {
        private readonly IArchiveInternal archive;

        /// <summary>
        /// The constructor is private, so instances come only from Factor, which rejects a null
        /// archive.
        /// </summary>
        private ArchiveFileHandle(IArchiveInternal archive)
        {
            this.archive = archive;
        }

        /// <summary>Progress of the extraction: files done of all files of the archive.</summary>
        internal event EventHandler<ProgressEventArgs> ProgressChanged;

        internal static ArchiveFileHandle Factor(IArchiveInternal archive)
        {
            if (archive == null)
            {
                throw new ArgumentNullException(nameof(archive), Resources.ArgumentNullException_ArchiveFileHandle);
            }
            return new ArchiveFileHandle(archive);
        }

        /// <summary>The listing of the archive ("path|size" lines), or null when the library reports an error.</summary>
        internal string ShowContentOfArchive()
        {
            using (ITeldevelWrapper wrapper = TeldevelWrapper.Factor())
            {
                int result = wrapper.ShowContents(archive.ArchiveFullFilePath, out string content, out string error);
                // A negative return and a non-empty error string both count as failure, even when
                // the other looks fine; ExtractArchive treats the resulting null as a failed
                // extraction.
                if (result < 0 || !string.IsNullOrEmpty(error))
                {
                    Logger.Instance.LogError(string.Format(Resources.TeldevelException_ReturnedUnexpectedError, result, error));
                    return null;
                }
                return content;
            }
        }

        internal bool IsExtractable()
        {
            using (ITeldevelWrapper wrapper = TeldevelWrapper.Factor())
            {
                return wrapper.IsExtractable(archive.ArchiveFullFilePath);
            }
        }

        /// <summary>
        /// Extracts all files into the archive's target folder, writes the extraction log and
        /// updates the extraction state. A library error gives NoArchiveExtracted with the error.
        /// </summary>
        internal IExtractionResult ExtractArchive(bool overwrite)
        {
            // The listing is read before extracting, with its own wrapper. If it fails, the
            // extraction below still runs, but the result is then reported as failed.
            string content = ShowContentOfArchive();
            int result;
            string error;
            using (ITeldevelWrapper wrapper = TeldevelWrapper.Factor())
            {
                // The null-conditional makes the callback do nothing when no handler is attached.
                wrapper.RegisterFunction((step, amount) => ProgressChanged?.Invoke(archive, new ProgressEventArgs(archive, step, amount)));
                result = wrapper.ExtractFilesDisk(archive.ArchiveFullFilePath, archive.FullTargetDir, overwrite, out error);
                // The callback stays registered only for the duration of this one extraction call.
                wrapper.UnregisterFunction();
            }

            // Only the return code and the listing are checked here; the error text from the
            // extraction goes into the message but does not decide failure.
            if (result < 0 || content == null)
            {
                var failed = new ExtractionResult(ExtractionResultState.NoArchiveExtracted);
                ((IExtractionResultInternal)failed).ProvideException(new DSDecryptAPIException(new TeldevelException(string.Format(Resources.TeldevelException_ReturnedUnexpectedError, result, error))));
                archive.ExtractionState.SetToNotExtracted();
                return failed;
            }

            // For example, the listing "bin\a.dll|120" and "readme.txt|5" gives ["bin\a.dll",
            // "readme.txt"]; lines without a numeric size after the last '|' are dropped.
            var relativePaths = Helper.ParseArchiveContent(content).Select(file => file.Key).ToList();
            // The log and the state share this one timestamp, so they agree.
            DateTime now = DateTime.Now;
            Helper.WriteExtractionLog(archive, now, relativePaths);
            // With the target "C:\T", "bin\a.dll" becomes "C:\T\bin\a.dll".
            var files = relativePaths.Select(path => Path.Combine(archive.FullTargetDir, path)).ToList();
            archive.ExtractionState.UpdateExtractionState(true, now, archive.Version, files);

            var extracted = new ExtractionResult(ExtractionResultState.Success);
            ((IExtractionResultInternal)extracted).ProvideExtractedFiles(files);
            return extracted;
        }
    }
}
