namespace torneTec.Hestia.StorageManagement.Interfaces.Storage;

/// <summary>
/// The outcome of reading a typed value from a storage.
/// </summary>
public enum StorageRetrievalResult
{
    Ok,
    NotFound,
    InvalidEntryType,
    InvalidFormat
}
