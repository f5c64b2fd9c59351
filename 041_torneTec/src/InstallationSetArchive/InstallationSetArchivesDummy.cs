using System.Collections.Generic;
using torneTec.InstallationSetArchive.Advanced;
using torneTec.SessionManager.Interfaces;

namespace torneTec.InstallationSetArchive
{
    /// <summary>
    /// Represents an empty stand-in for the collection of all associated current <see cref="IArchive"/>s
    /// of an <see cref="IInstallationSet"/> and all associated <see cref="IProduct"/>s of this InstallationSet.
    /// </summary>
    internal sealed class InstallationSetArchivesDummy : IInstallationSetArchivesInternal, IInstallationSetArchivesAdvanced, IInstallationSetArchives
    {
        /// <summary>
        /// Used where no installation set exists. Every member does nothing or returns a fixed
        /// value.
        /// </summary>
        internal static IInstallationSetArchivesInternal Factor(IInstallationSet installationSet)
        {
            return new InstallationSetArchivesDummy(installationSet);
        }

        #region Private
        private InstallationSetArchivesDummy(IInstallationSet installationSet)
        {
        }

        /// <summary>
        /// Returns an empty string.
        /// </summary>
        string IInstallationSetArchivesInternal.InstallationSetGuid
        {
            get
            {
                // Empty, as no set GUID exists.
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns an empty string.
        /// </summary>
        string IInstallationSetArchivesInternal.InstallationSetCommonApplicationDataGuidPath
        {
            get
            {
                return string.Empty;
            }
        }

        bool IInstallationSetArchivesAdvanced.IsExtractionAllowed
        {
            get
            {
                // Always true, since there is nothing to lock.
                return true;
            }
        }
        #endregion

        #region Internal

        /// <summary>
        /// Returns integer 0.
        /// </summary>
        int IInstallationSetArchives.Count
        {
            get
            {
                // Always 0, matching AnyArchive below.
                return 0;
            }
        }

        /// <summary>
        /// Dummy extraction progress event that is never raised.
        /// </summary>
        event System.EventHandler<ExtractionProgressEventArgs> IInstallationSetArchivesAdvanced.ExtractionProgressChanged
        {
            // Subscriptions are discarded, so handlers are never called.
            add
            {
            }

            remove
            {
            }
        }

        /// <summary>
        /// Dummy detailed extraction progress event that is never raised.
        /// </summary>
        event System.EventHandler<DetailedExtractionProgressEventArgs> IInstallationSetArchivesAdvanced.DetailedExtractionProgressChanged
        {
            add
            {
            }

            remove
            {
            }
        }

        /// <summary>
        /// Method stub for <see cref="IInstallationSetArchivesInternal.AddArchive"/>.
        /// </summary>
        void IInstallationSetArchivesInternal.AddArchive(IArchiveInternal archive)
        {
        }

        /// <summary>
        /// Method stub for <see cref="IInstallationSetArchivesAdvanced.AllArchives"/>.
        /// </summary>
        /// <returns>Empty List of <see cref="IArchiveAdvanced"/></returns>
        IEnumerable<IArchiveAdvanced> IInstallationSetArchivesAdvanced.AllArchives(IArchiveFilter filter)
        {
            // A new empty list on every call.
            return new List<IArchiveAdvanced>();
        }

        /// <summary>
        /// Method stub for <see cref="IInstallationSetArchives.AllArchives"/>.
        /// </summary>
        /// <returns>Empty List of <see cref="IArchive"/></returns>
        IEnumerable<IArchive> IInstallationSetArchives.AllArchives(IArchiveFilter filter)
        {
            return new List<IArchive>();
        }

        /// <summary>
        /// Method stub for <see cref="IInstallationSetArchives.AnyArchive"/>.
        /// </summary>
        /// <returns>false</returns>
        bool IInstallationSetArchives.AnyArchive(IArchiveFilter filter)
        {
            // Always false, as AllArchives returns no archives.
            return false;
        }

        /// <summary>
        /// Method stub for <see cref="IInstallationSetArchivesAdvanced.IsExtractable"/>.
        /// </summary>
        /// <returns>true</returns>
        bool IInstallationSetArchivesAdvanced.IsExtractable(IArchiveFilter filter)
        {
            // Always true regardless of the filter.
            return true;
        }

        /// <summary>
        /// Method stub for <see cref="IInstallationSetArchivesAdvanced.IsExtractable"/>.
        /// </summary>
        /// <returns>true</returns>
        bool IInstallationSetArchivesAdvanced.IsExtractable(IArchiveAdvanced archive)
        {
            return true;
        }

        /// <summary>
        /// Method stub for <see cref="IInstallationSetArchivesAdvanced.PerformExtraction(IArchiveAdvanced, bool)"/>.
        /// </summary>
        /// <returns>dummy <see cref="ExtractionResult"/> enum state value 1 (<see cref="ExtractionResultState.NotNecessary"/>).</returns>
        IExtractionResult IInstallationSetArchivesAdvanced.PerformExtraction(IArchiveAdvanced archive, bool force)
        {
            // Always NotNecessary, whatever archive is passed, including null.
            return new ExtractionResult(ExtractionResultState.NotNecessary);
        }

        /// <summary>
        /// Method stub for <see cref="IInstallationSetArchivesAdvanced.PerformExtractions(IArchiveFilter?, bool)"/>.
        /// </summary>
        /// <returns>Empty collection of <see cref="ExtractionResultCollection"/></returns>
        IExtractionResultCollection IInstallationSetArchivesAdvanced.PerformExtractions(IArchiveFilter filter, bool force)
        {
            // An empty collection, without the "NoArchive" placeholder the real class adds for
            // empty input.
            return ExtractionResultCollection.Factor();
        }

        /// <summary>
        /// Method stub for <see cref="IInstallationSetArchivesAdvanced.PerformExtractions(IEnumerable{IArchiveAdvanced}, bool)"/>.
        /// </summary>
        /// <returns>Empty collection of <see cref="ExtractionResultCollection"/></returns>
        IExtractionResultCollection IInstallationSetArchivesAdvanced.PerformExtractions(IEnumerable<IArchiveAdvanced> archives, bool force)
        {
            return ExtractionResultCollection.Factor();
        }

        /// <summary>
        /// Method stub for <see cref="IInstallationSetArchivesAdvanced.PerformExtractions(bool)"/>.
        /// </summary>
        /// <returns>Empty collection of <see cref="ExtractionResultCollection"/></returns>
        IExtractionResultCollection IInstallationSetArchivesAdvanced.PerformExtractions(bool force)
        {
            return ExtractionResultCollection.Factor();
        }
        #endregion
    }
}
