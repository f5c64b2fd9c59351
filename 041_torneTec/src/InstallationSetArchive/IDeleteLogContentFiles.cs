using System;
using System.Collections.Concurrent;

namespace torneTec.InstallationSetArchive
{
  /// <summary>
  /// Describes how to delete content from target directory.
  /// </summary>
  public interface IDeleteLogContentFiles
  {
    /// <summary>
    /// Deletes the existing content defined by the log content of <paramref name="logFilePath"/>.
    /// </summary>
    /// <param name="logFilePath">Full path to the log file.</param>
    /// <param name="forceDeleteIfSameVersion">If true content will also be deleted while version is equal.</param>
    /// <returns>
    /// The exceptions that occurred while deleting; empty if none occurred.
    /// </returns>
    ConcurrentBag<Exception> DeleteFileContent(
      string logFilePath,
      bool forceDeleteIfSameVersion = false);

    /// <summary>
    /// Deletes existing content defined by log files within <paramref name="folder"/>.
    /// </summary>
    /// <param name="folder">Directory with log files inside.</param>
    /// <param name="forceDeleteIfSameVersion">If true content will also be deleted while version is equal.</param>
    /// <returns>
    /// The exceptions that occurred while deleting; empty if none occurred.
    /// </returns>
    ConcurrentBag<Exception> DeleteFolderContent(
      string folder,
      bool forceDeleteIfSameVersion = false);
  }
}
