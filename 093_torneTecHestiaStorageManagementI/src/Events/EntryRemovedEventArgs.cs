using System.Collections.Generic;
using torneTec.Hestia.StorageManagement.Interfaces.Storage;

namespace torneTec.Hestia.StorageManagement.Interfaces.Events;

/// <summary>
/// Defines the event data provided by an entry removed event.
/// </summary>
public sealed class EntryRemovedEventArgs : EventArgs
{
    /// <summary>
    /// Initializes a new instance of the <see cref="EntryRemovedEventArgs"/> class.
    /// </summary>
    /// <param name="section">Name of the section of the storage, which has been removed.</param>
    /// <param name="entries">List of removed storage entries.</param>
    public EntryRemovedEventArgs(string section, IReadOnlyCollection<IEntry> entries)
    {
        Section = section ?? throw new ArgumentNullException(nameof(section));
        // The collection is stored as given, not copied, and may be empty.
        Entries = entries ?? throw new ArgumentNullException(nameof(entries));
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="EntryRemovedEventArgs"/> class.
    /// </summary>
    /// <param name="section">Name of the section of the storage, which has been removed.</param>
    /// <param name="entry">Removed storage entry.</param>
    public EntryRemovedEventArgs(string section, IEntry entry)
    {
        // Entry is checked before section here, the reverse of the other constructor. Wrapping the
        // single entry lets handlers always read Entries the same way.
        ArgumentNullException.ThrowIfNull(entry);
        Section = section ?? throw new ArgumentNullException(nameof(section));
        Entries = [entry];
    }

    /// <summary>
    /// Gets the name of the section of the removed entries.
    /// </summary>
    public string Section { get; }

    /// <summary>
    /// Gets the list of removed entries.
    /// </summary>
    public IReadOnlyCollection<IEntry> Entries { get; }
}
