namespace torneTec.Hestia.StorageManagement.Interfaces.DataSource;

using torneTec.Hestia.StorageManagement.Interfaces.Storage;

/// <summary>
/// A source that a storage restores its sections and entries from.
/// </summary>
public interface IReadOnlyDataSource
{
    /// <summary>
    /// Reads all sections with their entries.
    /// </summary>
    IDictionary<string, ICollection<IEntry>> Restore();
}
