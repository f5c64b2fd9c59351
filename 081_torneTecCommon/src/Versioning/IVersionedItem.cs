/*
 * Read-only view of one version of an item: identity and display texts, authors and timestamps,
 * lock state and status. It also places the item in a version history with one previous version
 * and any number of next versions.
 */
using System;
using System.Collections.Generic;

namespace torneTec.Common.Versioning {
  public interface IVersionedItem {
    string VersionString { get; }

    string DisplayName { get; }

    string Description { get; }

    string CreatedByDisplayName { get; }

    string ModifiedByDisplayName { get; }

    DateTime CreationTime { get; }

    DateTime ModificationTime { get; }

    bool IsLocked { get; }

    /// <summary>
    /// Empty, Locked etc.
    /// </summary>
    string Status { get; }

    string ItemTypeName { get; }

    IEnumerable<IVersionedItem> NextVersions { get; }

    IVersionedItem PreviousVersion { get; }

    string Comment { get; }
  }

}
