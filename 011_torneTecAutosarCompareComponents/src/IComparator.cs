/*
 * Declares the contract for building root comparisons from two files or empty, finding a
 * comparison by a Guid link id, and listing minor-differences sets with a change event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Core.Settings;

namespace torneTec.AutosarCompare.Components
{
    public interface IComparator
    {
        IAutosarRootComparison CompareFiles(FileInfo leftFile, FileInfo rightFile, bool interactive);
        IAutosarRootComparison CompareFiles(FileInfo leftFile, FileInfo rightFile, FileInfo minorDiffSetFile, string minorDiffSetName);
        IAutosarRootComparison CreateEmptyComparison(bool interactive);
        /// <summary>
        /// The Guid parameter has the same type that IComparison.CreateLinkId returns.
        /// </summary>
        IComparison GetComparison(Guid linkId);
        BoolSetting PreserveEcucContainerOrder { get; }
        IEnumerable<IMinorDifferencesSet> GetMinorDifferencesSets();
        event EventHandler<EventArgs> MinorDifferencesSetsChanged;
    }
}
