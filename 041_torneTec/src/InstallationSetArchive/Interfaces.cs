// Public and internal interfaces of the installation set archives, written from their
// implementers (Archive, InstallationSetArchives, ExtractionResult...) and callers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using torneTec.InstallationSetArchive.Advanced;

namespace torneTec.InstallationSetArchive.Advanced
{
    /// <summary>Outcome of an extraction; the highest state of a collection is its global result.</summary>
    public enum ExtractionResultState
    {
        Unspecified = 0,
        NotNecessary = 1,
        AlreadyExtracted = 2,
        UpToDate = AlreadyExtracted,
        Extracted = 3,
        Success = Extracted,
        NotExtracted = 4,
        NoArchiveExtracted = 5,
        ExtractionNotPossible = 6,
        SomethingWentWrongButContinue = 7,
        UnexpectedFailure = 8,
    }

    /// <summary>Result of one archive's extraction.</summary>
    public interface IExtractionResult
    {
        ExtractionResultState Result { get; }

        IEnumerable<string> ExtractedFiles { get; }

        string DisplayMessage { get; }

        Exception Exception { get; }
    }

    /// <summary>The results of several extractions, by archive.</summary>
    public interface IExtractionResultCollection : IDictionary<IArchive, IExtractionResult>
    {
        ExtractionResultState GlobalResult { get; }

        string GlobalDisplayMessage { get; }

        IEnumerable<string> GlobalExtractedFiles { get; }
    }

    internal interface IExtractionResultCollectionInternal : IExtractionResultCollection
    {
        new void Add(IArchive archive, IExtractionResult result);
    }
}

namespace torneTec.InstallationSetArchive
{
    /// <summary>An encrypted archive of a product of an installation set.</summary>
    public interface IArchive
    {
        string ProductUniqueName { get; }

        /// <summary>File version of an archive that is a .dll, else null.</summary>
        Version Version { get; }

        string Name { get; }

        string ArchiveFullFilePath { get; }

        string FullTargetDir { get; }

        IExtractionState ExtractionState { get; }

        bool IsInstalled();

        bool IsOutOfDate();

        /// <summary>Reads the extraction state again from the archive's extraction log.</summary>
        bool RefreshArchiveProperties();
    }

    /// <summary>An archive with the members that change or measure its extraction.</summary>
    public interface IArchiveAdvanced : IArchive
    {
        ulong UncompressedSize { get; }

        bool RemoveExtracted(bool force);

        bool RemoveExtracted(out ConcurrentBag<Exception> failedFilePathsToRemove, bool force);

        bool IsExtractable();
    }

    /// <summary>What the extraction log of an archive tells.</summary>
    public interface IExtractionState
    {
        bool IsExtracted();

        DateTime ExtractionTime { get; }

        Version ExtractedVersion { get; }

        IEnumerable<string> ExtractedFiles { get; }
    }

    /// <summary>Selects archives.</summary>
    public interface IArchiveFilter
    {
        bool Passed(IArchiveAdvanced archive);
    }

    /// <summary>The encrypted archives of an installation set.</summary>
    public interface IInstallationSetArchives
    {
        int Count { get; }

        IEnumerable<IArchive> AllArchives(IArchiveFilter filter);

        bool AnyArchive(IArchiveFilter filter);
    }

    /// <summary>The encrypted archives of an installation set, with extraction.</summary>
    public interface IInstallationSetArchivesAdvanced
    {
        event EventHandler<ExtractionProgressEventArgs> ExtractionProgressChanged;

        event EventHandler<DetailedExtractionProgressEventArgs> DetailedExtractionProgressChanged;

        bool IsExtractionAllowed { get; }

        IEnumerable<IArchiveAdvanced> AllArchives(IArchiveFilter filter);

        bool IsExtractable(IArchiveFilter filter);

        bool IsExtractable(IArchiveAdvanced archive);

        IExtractionResult PerformExtraction(IArchiveAdvanced archive, bool force);

        IExtractionResultCollection PerformExtractions(IArchiveFilter filter, bool force);

        IExtractionResultCollection PerformExtractions(IEnumerable<IArchiveAdvanced> archives, bool force);

        IExtractionResultCollection PerformExtractions(bool force);
    }

    internal interface IInstallationSetArchivesInternal : IInstallationSetArchivesAdvanced, IInstallationSetArchives
    {
        string InstallationSetGuid { get; }

        string InstallationSetCommonApplicationDataGuidPath { get; }

        void AddArchive(IArchiveInternal archive);
    }

    /// <summary>Calls of the native decryption library.</summary>
    internal interface ITeldevelWrapper : IDisposable
    {
        int ShowContents(string path, out string outputBuffer, out string errorstring);

        int ExtractFilesDisk(string path, string dest, bool overwrite, out string errorstring);

        int ExtractFilesRam(string path, out byte[] buffer, out string errorstring);

        bool IsExtractable(string sourcepath);

        bool RegisterFunction(Action<int, int> action);

        bool UnregisterFunction();
    }

    /// <summary>Reads a file that the native library unpacks into memory.</summary>
    internal interface IFileHandleManager : IDisposable
    {
        string PerformFromFile(string filePath);
    }
}
