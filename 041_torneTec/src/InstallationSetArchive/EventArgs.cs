/*
 * Defines immutable progress payloads at two levels. ProgressEventArgs gives the file step within
 * one archive, as ArchiveFileHandle raises it from the native callback.
 * ExtractionProgressEventArgs gives the position within a batch of archives.
 * DetailedExtractionProgressEventArgs adds the current archive's file step, so one event can
 * report both levels. All values are set in the constructors and are read-only.
 */
using System;

namespace torneTec.InstallationSetArchive
{
    /// <summary>Progress within one archive: file step of amount.</summary>
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(IArchive archive, int currentArchiveFilesStep, int currentArchiveFilesAmount)
        {
            Archive = archive;
            // Step and amount are stored as given, with no range check; ArchiveFileHandle passes
            // the native callback's numbers unchanged.
            CurrentArchiveFilesStep = currentArchiveFilesStep;
            CurrentArchiveFilesAmount = currentArchiveFilesAmount;
        }

        public IArchive Archive { get; }

        public int CurrentArchiveFilesStep { get; }

        public int CurrentArchiveFilesAmount { get; }
    }

    /// <summary>An archive of a batch has been extracted.</summary>
    public class ExtractionProgressEventArgs : EventArgs
    {
        public ExtractionProgressEventArgs(IArchive archive, int currentArchive, int amountArchives)
        {
            Archive = archive;
            CurrentArchive = currentArchive;
            AmountArchives = amountArchives;
        }

        public IArchive Archive { get; }

        public int CurrentArchive { get; }

        public int AmountArchives { get; }
    }

    /// <summary>Progress of a batch down to the files of the current archive.</summary>
    public class DetailedExtractionProgressEventArgs : ExtractionProgressEventArgs
    {
        /// <summary>
        /// As a subclass, it can be passed wherever ExtractionProgressEventArgs is expected.
        /// </summary>
        public DetailedExtractionProgressEventArgs(IArchive archive, int currentArchive, int amountArchives, int currentArchiveFilesStep, int currentArchiveFilesAmount)
            : base(archive, currentArchive, amountArchives)
        {
            CurrentArchiveFilesStep = currentArchiveFilesStep;
            CurrentArchiveFilesAmount = currentArchiveFilesAmount;
        }

        public int CurrentArchiveFilesStep { get; }

        public int CurrentArchiveFilesAmount { get; }
    }
}
