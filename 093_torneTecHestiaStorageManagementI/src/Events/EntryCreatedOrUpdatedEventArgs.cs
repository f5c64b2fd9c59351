using torneTec.Hestia.StorageManagement.Interfaces.Storage;

namespace torneTec.Hestia.StorageManagement.Interfaces.Events;

/// <summary>
/// Specifies the change that has occurred to a storage entry.
/// </summary>
public sealed class EntryCreatedOrUpdatedEventArgs : EventArgs
{
    /// <summary>
    /// Initializes a new instance of the <see cref="EntryCreatedOrUpdatedEventArgs"/> class.
    /// </summary>
    /// <param name="section">The section where an entry was updated.</param>
    /// <param name="newEntry">The storage entry that has been created or updated.</param>
    /// <param name="previousEntry">The previous storage entry, otherwise <c>null</c>.</param>
    public EntryCreatedOrUpdatedEventArgs(string section, IEntry newEntry, IEntry? previousEntry = null)
    {
        // Section is checked before the new entry, so when both are null the section is reported.
        // Only the previous entry may be null.
        Section = section ?? throw new ArgumentNullException(nameof(section));
        NewEntry = newEntry ?? throw new ArgumentNullException(nameof(newEntry));
        PreviousEntry = previousEntry;
    }

    /// <summary>
    /// Gets the section where an entry has been updated.
    /// </summary>
    public string Section { get; }

    /// <summary>
    /// Gets the storage entry that has been updated.
    /// </summary>
    public IEntry NewEntry { get; }

    /// <summary>
    /// Gets the previous storage entry, otherwise <c>null</c>.
    /// </summary>
    public IEntry? PreviousEntry { get; }
}
