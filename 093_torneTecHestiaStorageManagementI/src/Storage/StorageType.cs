namespace torneTec.Hestia.StorageManagement.Interfaces.Storage;

/// <summary>
/// The kinds of storage that <see cref="IStorageFactory"/> creates.
/// </summary>
public enum StorageType
{
    Standard,
    StandardThreadSafe,
    Transactional
}
