namespace torneTec.Hestia.StorageManagement.Interfaces.Storage;

using torneTec.Hestia.StorageManagement.Interfaces.DataSource;

/// <summary>
/// Creates storages over a persistence layer or a read-only data source.
/// </summary>
public interface IStorageFactory
{
    /// <summary>
    /// Creates a storage of <paramref name="storageType"/> that persists through <paramref name="storagePersistence"/>.
    /// </summary>
    IStorage CreateStorage(IStoragePersistence storagePersistence, StorageType storageType);

    /// <summary>
    /// Creates a read-only storage over <paramref name="readOnlyDataSource"/>.
    /// </summary>
    IReadOnlyStorage CreateReadOnlyStorage(IReadOnlyDataSource readOnlyDataSource);
}
