/*
 * Holds what is known about one archive's extraction. It starts as not extracted, with no files, a
 * default time and a null version. UpdateExtractionState replaces all four values together, and
 * SetToNotExtracted logs the change and resets them.
 */
using System;
using System.Collections.Generic;

namespace torneTec.InstallationSetArchive
{
    /// <summary>Extraction state of one archive, as its extraction log tells.</summary>
    internal sealed class ExtractionState : IExtractionStateInternal
    {
        private readonly IArchiveInternal archive;
        private bool isExtracted;

        internal ExtractionState(IArchiveInternal archive)
        {
            this.archive = archive;
            ExtractedFiles = new string[0];
        }

        public DateTime ExtractionTime { get; private set; }

        public Version ExtractedVersion { get; private set; }

        public IEnumerable<string> ExtractedFiles { get; private set; }

        public bool IsExtracted() => isExtracted;

        public void UpdateExtractionState(bool isExtracted, DateTime extractionTime, Version extractedVersion, IList<string> extractedFilePaths)
        {
            this.isExtracted = isExtracted;
            ExtractionTime = extractionTime;
            ExtractedVersion = extractedVersion;
            ExtractedFiles = extractedFilePaths ?? new string[0];
        }

        public void SetToNotExtracted()
        {
            Logger.Instance.LogInfo("Archive " + archive.Name + " is not extracted.");
            // A default time and a null version mean that no extraction is recorded.
            UpdateExtractionState(false, default(DateTime), null, null);
        }
    }
}
