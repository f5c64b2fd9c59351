namespace torneTec.Hestia.StorageManagement.Interfaces.Storage;

using torneTec.Hestia.StorageManagement.Interfaces.Events;

/// <summary>
/// A storage that can be changed; each change raises its event.
/// </summary>
public interface IStorage : IReadOnlyStorage
{
    /// <summary>
    /// Raised after an entry was created or updated.
    /// </summary>
    event EventHandler<EntryCreatedOrUpdatedEventArgs> EntryCreatedOrUpdated;

    /// <summary>
    /// Raised after entries were removed.
    /// </summary>
    event EventHandler<EntryRemovedEventArgs> EntryRemoved;

    /// <summary>
    /// Creates or updates the value entry <paramref name="key"/> of <paramref name="section"/>.
    /// </summary>
    void CreateOrUpdateEntry(string section, string key, string? value);

    /// <summary>
    /// Creates or updates the collection entry <paramref name="key"/> of <paramref name="section"/>.
    /// </summary>
    void CreateOrUpdateEntry(string section, string key, IReadOnlyList<string> values);
}
