/*
 * Extends the public archive interfaces with internal-only members: settable paths and extraction
 * state, a BaseInstallationSetArchives reference, a progress event, and ExtractArchive, whose
 * force flag defaults to false.
 */
using torneTec.InstallationSetArchive.Advanced;
using System;

namespace torneTec.InstallationSetArchive
{
  internal interface IArchiveInternal : IArchiveAdvanced, IArchive
  {
    event EventHandler<ProgressEventArgs> CurrentArchiveExtractionProgressChanged;

    string ExtractedFilesLogPath { get; }

    IInstallationSetArchivesInternal BaseInstallationSetArchives { get; }

    string ArchiveFullFilePath { get; set; }

    string FullTargetDir { get; set; }

    IExtractionStateInternal ExtractionState { get; set; }

    IExtractionResult ExtractArchive(bool force = false);
  }
}
