/*
 * Maps the requested storage type to one of three abstract hooks that a derived factory
 * implements, passing the same persistence object through, while read-only storage creation is
 * left wholly to the derived class.
 */
using torneTec.Hestia.StorageManagement.Interfaces.DataSource;

namespace torneTec.Hestia.StorageManagement.Interfaces.Storage;

public abstract class StorageFactoryBase : IStorageFactory
{
    public IStorage CreateStorage(IStoragePersistence storagePersistence, StorageType storageType)
    {
        ArgumentNullException.ThrowIfNull(storagePersistence);

        // Any other enum value, such as one cast from an undefined integer, throws
        // ArgumentException naming it.
        return storageType switch
        {
            StorageType.Standard => GetStandardStorage(storagePersistence),
            StorageType.StandardThreadSafe => GetConcurrentStorage(storagePersistence),
            StorageType.Transactional => GetTransactionalStorage(storagePersistence),
            _ => throw new ArgumentException($"Storage type {storageType:G} is not valid.")
        };
    }

    public abstract IReadOnlyStorage CreateReadOnlyStorage(IReadOnlyDataSource readOnlyDataSource);


    protected abstract IStorage GetStandardStorage(IStoragePersistence storagePersistence);

    protected abstract IStorage GetConcurrentStorage(IStoragePersistence storagePersistence);

    protected abstract IStorage GetTransactionalStorage(IStoragePersistence storagePersistence);
}
