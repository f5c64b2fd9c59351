namespace torneTec.Hestia.StorageManagement.Interfaces.Storage;

/// <summary>
/// An entry that holds one value as stored text.
/// </summary>
public interface IValueEntry : IEntry
{
    /// <summary>
    /// Gets the stored text.
    /// </summary>
    string Value { get; }
}
