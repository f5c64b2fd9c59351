/*
 * Maps the factory's storage kinds onto Storage: the standard kind without a lock, the concurrent
 * kind with threadSafe set, and the transactional kind by throwing NotSupportedException.
 */
namespace torneTec.Hestia.StorageManagement;

using torneTec.Hestia.StorageManagement.Interfaces.DataSource;
using torneTec.Hestia.StorageManagement.Interfaces.Storage;

/// <summary>
/// Creates the storages of <see cref="StorageFactoryBase"/>. A transactional storage is not part of this build.
/// </summary>
public sealed class StorageFactory : StorageFactoryBase
{
    public override IReadOnlyStorage CreateReadOnlyStorage(IReadOnlyDataSource readOnlyDataSource) => new Storage(new ReadOnlyPersistence(readOnlyDataSource));

    protected override IStorage GetStandardStorage(IStoragePersistence storagePersistence) => new Storage(storagePersistence);

    protected override IStorage GetConcurrentStorage(IStoragePersistence storagePersistence) => new Storage(storagePersistence, threadSafe: true);

    protected override IStorage GetTransactionalStorage(IStoragePersistence storagePersistence) => throw new NotSupportedException("Transactional storage is not part of this build.");

    /// <summary>
    /// Wraps a read-only data source. Restore passes its content through, and Persist throws
    /// NotSupportedException, so a write that falls back to saving the whole content fails.
    /// </summary>
    private sealed class ReadOnlyPersistence(IReadOnlyDataSource source) : IStoragePersistence
    {
        public IDictionary<string, ICollection<IEntry>> Restore() => source.Restore();

        public void Persist(IDictionary<string, ICollection<IEntry>> data) => throw new NotSupportedException("The storage is read-only.");
    }
}
