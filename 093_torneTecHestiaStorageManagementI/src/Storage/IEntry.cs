namespace torneTec.Hestia.StorageManagement.Interfaces.Storage;

/// <summary>
/// An entry of a storage section, identified by its key.
/// </summary>
public interface IEntry
{
    /// <summary>
    /// Gets the key of the entry within its section.
    /// </summary>
    string Key { get; }
}
