/*
 * Represents one archive of an installation set and works out its facts lazily: the version comes
 * from a .dll's file version info, the name from the path, and the uncompressed size from the
 * header listing of an ArchiveFileHandle created on first use. ExtractArchive compares install
 * state, extraction state and version to decide whether to call the handle, and turns exceptions
 * into an UnexpectedFailure result. RemoveExtracted deletes the files named in the log that Helper
 * selects, or in a legacy log, and resets the extraction state only when deletion reports an empty
 * failure bag.
 */
namespace torneTec.InstallationSetArchive
{
    using System;
    using System.Collections.Concurrent;
    using System.Diagnostics;
    using System.IO;
    using torneTec.InstallationSetArchive.Advanced;

    [DebuggerDisplay("Path = {ArchiveFullFilePath}")]
    internal sealed class Archive : IArchiveInternal, IArchiveAdvanced, IArchive
    {
        private readonly IInstallationSetArchivesInternal baseInstallationSetArchives;

        private string productUniqueName;

        private Version? version;

        private string? archiveFullPath;

        private string? targetDir;

        private IExtractionStateInternal? extractionState;

        /// <summary>
        /// Created on first read of ArchiveHandler and then shared by the progress event, the size
        /// query, extraction and the extractability check.
        /// </summary>
        private ArchiveFileHandle? archiveHandler;

        private ulong? uncompressedSize;

        private string? name;

        /// <summary>
        /// Raw listing text from ShowContentOfArchive, kept so the size can be parsed from it
        /// without asking the archive again.
        /// </summary>
        private string? archiveHeaderResult;

        /// <summary>
        /// The constructor is private, so instances come from here; each one starts with its own
        /// ExtractionState bound to it.
        /// </summary>
        internal static IArchiveInternal Factor(string correspondingProductUniqueName, IInstallationSetArchivesInternal installationRoot)
        {
            var arch = new Archive(correspondingProductUniqueName, installationRoot);
            return arch;
        }

        /// <summary>
        /// Both accessors go through ArchiveHandler, so subscribing creates the handle for this
        /// archive if it does not exist yet.
        /// </summary>
        event EventHandler<ProgressEventArgs> IArchiveInternal.CurrentArchiveExtractionProgressChanged
        {
            add { ArchiveHandler.ProgressChanged += value; }
            remove { ArchiveHandler.ProgressChanged -= value; }
        }

        /// <inheritdoc cref="InstallationSetArchiveAdvanced.BaseInstallationSetArchives"/>
        public IInstallationSetArchivesInternal BaseInstallationSetArchives => baseInstallationSetArchives;

        string IArchiveInternal.ExtractedFilesLogPath
        {
            get
            {
                var retPath = string.Empty;
                // If the target dir contains the installation set's GUID text, the log folder sits
                // under the common application data GUID path. For example, a target
                // "C:\Data\{guid}\Tools" gives that common path plus SubFolderInstSetInfo; any
                // other target gets SubFolderInstSetInfo below itself.
                if (this.BaseInstallationSetArchives.InstallationSetGuid != null && this.FullTargetDir.Contains(this.BaseInstallationSetArchives.InstallationSetGuid))
                {
                    retPath = System.IO.Path.Combine(BaseInstallationSetArchives.InstallationSetCommonApplicationDataGuidPath, Helper.SubFolderInstSetInfo);
                }
                else
                {
                    retPath = System.IO.Path.Combine(this.FullTargetDir, Helper.SubFolderInstSetInfo);
                }

                return retPath;
            }
        }

        /// <inheritdoc cref="IArchive.ProductUniqueName"/>
        public string ProductUniqueName
        {
            get => this.productUniqueName;
            set => this.productUniqueName = value;
        }

        /// <inheritdoc cref="IArchive.Version"/>
        public Version Version
        {
            get
            {
                // The version is read only while uncached and only for a path whose extension is
                // exactly ".dll" (the comparison is case-sensitive) and that exists. Otherwise the
                // cached value is returned, which stays null for other paths.
                if (this.version == null &&
                    System.IO.Path.HasExtension(this.ArchiveFullFilePath) &&
                    System.IO.Path.GetExtension(this.ArchiveFullFilePath) == ".dll" &&
                    File.Exists(this.ArchiveFullFilePath))
                {
                    try
                    {
                        var info = FileVersionInfo.GetVersionInfo(this.ArchiveFullFilePath);
                        this.version = new Version(info.FileMajorPart, info.FileMinorPart, info.FileBuildPart, info.FilePrivatePart);
                    }
                    catch (Exception e)
                    {
                        // Logs with the path and then rethrows the original exception, so callers
                        // still see the failure.
                        Logger.Instance.LogException(true, $"Unable to read archive Version from archive {this.ArchiveFullFilePath}", e);
                        throw;
                    }
                }

                return this.version!;
            }
        }

        /// <inheritdoc cref="IArchive.Name"/>
        public string Name
        {
            // Cached on first read, so a later change of ArchiveFullFilePath does not change it;
            // "C:\x\Tools.dll" gives "Tools".
            get => this.name ?? (this.name = System.IO.Path.GetFileNameWithoutExtension(this.ArchiveFullFilePath));
        }

        /// <inheritdoc cref="IArchive.ArchiveFullFilePath"/>
        public string? ArchiveFullFilePath
        {
            get => archiveFullPath;
            set
            {
                // Null and unchanged values are ignored, so once a path is set it can only be
                // replaced by another non-null path.
                if (archiveFullPath != value && value != null)
                {
                    this.archiveFullPath = value;
                }
            }
        }

        ulong IArchiveAdvanced.UncompressedSize
        {
            get
            {
                // The size is computed once. If the listing is null, empty or whitespace, the
                // field stays unset, the getter returns 0 and the next read tries again.
                if (!this.uncompressedSize.HasValue)
                {
                    if (this.archiveHeaderResult == null)
                    {
                        var showContentResult = this.ArchiveHandler.ShowContentOfArchive();
                        this.archiveHeaderResult = showContentResult; // assign even if result is null
                    }

                    if (!string.IsNullOrWhiteSpace(this.archiveHeaderResult))
                    {
                        this.uncompressedSize = Helper.CalculateArchiveContentSpace(this.archiveHeaderResult!);
                    }
                }

                return this.uncompressedSize!.GetValueOrDefault();
            }
        }

        /// <inheritdoc cref="IArchive.FullTargetDir"/>
        public string? FullTargetDir
        {
            get => this.targetDir;
            set => this.targetDir = value;
        }

        IExtractionStateInternal IArchiveInternal.ExtractionState
        {
            get => this.extractionState!;
            set => this.extractionState = value;
        }

        /// <summary>
        /// The public view returns the same state object as the internal one by reading it through
        /// Instance.
        /// </summary>
        IExtractionState IArchive.ExtractionState => this.Instance.ExtractionState;

        private ArchiveFileHandle ArchiveHandler => archiveHandler ?? (archiveHandler = ArchiveFileHandle.Factor(this));

        /// <summary>
        /// Casting to IArchiveInternal reaches the explicitly implemented interface members from
        /// inside the class.
        /// </summary>
        private IArchiveInternal Instance => this;

        private Archive(string correspondingProductUniqueName, IInstallationSetArchivesInternal installationRoot)
        {
            this.productUniqueName = correspondingProductUniqueName;
            this.baseInstallationSetArchives = installationRoot;
            this.extractionState = new ExtractionState(this);
        }

        /// <inheritdoc cref="IArchive.IsInstalled"/>
        bool IArchive.IsInstalled()
        {
            return File.Exists(this.ArchiveFullFilePath);
        }

        /// <inheritdoc cref="IArchive.IsOutOfDate"/>
        bool IArchive.IsOutOfDate()
        {
            // True only when the file exists, it has been extracted, and the current version
            // differs by value from the version recorded at extraction.
            return this.Instance.IsInstalled() && this.Instance.ExtractionState!.IsExtracted() && this.Version != this.Instance.ExtractionState.ExtractedVersion;
        }

        /// <inheritdoc cref="IArchive.RefreshArchiveProperties"/>
        bool IArchive.RefreshArchiveProperties()
        {
            return Helper.ReadExtractionStateFromFile(this);
        }

        IExtractionResult IArchiveInternal.ExtractArchive(bool force)
        {
            Logger.Instance.LogInfo("Start to check if extraction should be done for archive: " + this.Name);

            // With force, an installed archive is always extracted. Without force, a
            // never-extracted archive is extracted, while an extracted one is extracted only when
            // it is out of date and otherwise yields an UpToDate result.
            var shouldExtractArchive = force;
            IExtractionResult? retResult = null;
            if (this.Instance.IsInstalled())
            {
                if (!force)
                {
                    if (this.Instance.ExtractionState!.IsExtracted())
                    {
                        shouldExtractArchive = this.Instance.IsOutOfDate();
                        if (!shouldExtractArchive)
                        {
                            retResult = new ExtractionResult(ExtractionResultState.UpToDate);
                        }
                    }
                    else
                    {
                        shouldExtractArchive = true;
                    }
                }
                if (shouldExtractArchive)
                {
                    Logger.Instance.LogInfo("Try to extract all files from current archive");
                    try
                    {
                        retResult = this.ArchiveHandler.ExtractArchive(true);
                    }
                    catch (Exception e)
                    {
                        // Exceptions from the handle do not propagate; the caller receives them
                        // inside an UnexpectedFailure result.
                        var errorResult = new ExtractionResult(ExtractionResultState.UnexpectedFailure);
                        ((IExtractionResultInternal)errorResult).ProvideException(e);
                        retResult = errorResult;
                        Logger.Instance.LogException(true, $"Collected unexpected failure into return object.", e);
                    }
                }
                else if (retResult?.Result == ExtractionResultState.UpToDate)
                {
                    Logger.Instance.LogInfo("Archive extraction is up to date.");
                }
                else
                {
                    Logger.Instance.LogInfo("Do not extract for current archive!");
                }
            }
            else
            {
                Logger.Instance.LogInfo("Current archive is not installed.");
            }

            // Null when the archive file is not installed, because no branch assigns a result
            // then.
            return retResult!;
        }

        bool IArchiveAdvanced.RemoveExtracted(bool force)
        {
            // Same as the overload below with the failure bag discarded.
            return this.Instance.RemoveExtracted(out _, force);
        }

        /// <inheritdoc cref="IArchive.RemoveExtracted()"/>
        bool IArchiveAdvanced.RemoveExtracted(out ConcurrentBag<Exception>? failedFilePathsToRemove, bool force)
        {
            Logger.Instance.LogInfo("Start to delete extracted files from archive " + this.Name);

            // An archive that was never extracted counts as successfully removed, with a null
            // failure bag.
            if (!this.Instance.ExtractionState!.IsExtracted())
            {
                failedFilePathsToRemove = null;
                Logger.Instance.LogInfo("Nothing to delete, archive was not extracted yet.");
                return true;
            }

            // Helper's choice is kept unless that file is missing and a legacy log exists for this
            // set, path and product. If neither exists, the missing path is still passed to the
            // delete handle.
            var extractedListFilePath = Helper.SelectBestMatchingFile(this);
            if (!File.Exists(extractedListFilePath) && LegacyArchiveLogsHandler.GetLegacyLog(this.BaseInstallationSetArchives.InstallationSetGuid, this.ArchiveFullFilePath, this.ProductUniqueName, out LegacyArchiveLog legacyArchiveLog))
            {
                extractedListFilePath = legacyArchiveLog.LegacyArchiveLogPath;
            }

            var deleteFileContent = DeleteLogContentFiles.FactorDeleteHandle();
            failedFilePathsToRemove = deleteFileContent.DeleteFileContent(extractedListFilePath, force);
            // A null bag fails this test just as a non-empty one does, so the state is reset only
            // when the bag is non-null and empty.
            if (failedFilePathsToRemove?.Count == 0)
            {
                this.Instance.ExtractionState.SetToNotExtracted();
                return true;
            }

            Logger.Instance.LogError("Failed to delete extracted files for archive " + this.Name);
            return false;
        }

        /// <inheritdoc cref="IArchive.IsExtractable()"/>
        bool IArchiveAdvanced.IsExtractable()
        {
            Logger.Instance.LogInfo("Try to get IsExtractable() state for archive " + this.Name);
            // Creates the archive handle on first use if needed and returns its answer directly.
            return ArchiveHandler.IsExtractable();
        }
    }
}
