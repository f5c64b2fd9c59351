namespace torneTec.Hestia.StorageManagement.Interfaces.Storage;

/// <summary>
/// An entry that holds a list of values as stored text.
/// </summary>
public interface ICollectionEntry : IEntry
{
    /// <summary>
    /// Gets the stored texts.
    /// </summary>
    IReadOnlyList<string> Collection { get; }
}
