/*
 * Tests storages built by StorageFactory against two in-memory persistences. MemoryPersistence
 * records each CreateOrUpdate as section/key and restores nothing, so a test can see which entries
 * were written one by one. PersistOnlyPersistence keeps only the last dictionary given to Persist
 * and returns it from Restore. A second storage created on it therefore shows what the first one
 * persisted.
 */
namespace Tests.Hestia;

using torneTec.Hestia.StorageManagement;
using torneTec.Hestia.StorageManagement.Interfaces.DataSource;
using torneTec.Hestia.StorageManagement.Interfaces.Events;
using torneTec.Hestia.StorageManagement.Interfaces.Storage;
using Xunit;

public class StorageTests
{
    private sealed class MemoryPersistence : IStoragePersistence
    {
        /// <summary>
        /// Holds the section/key of each CreateOrUpdate call in call order; updating an existing
        /// key adds it again.
        /// </summary>
        public readonly List<string> Written = new();

        public IDictionary<string, ICollection<IEntry>> Restore() => new Dictionary<string, ICollection<IEntry>>();

        public void Persist(IDictionary<string, ICollection<IEntry>> data)
        {
        }

        public bool CreateOrUpdate(string section, IEntry entry)
        {
            Written.Add(section + "/" + entry.Key);
            return true;
        }
    }

    /// <summary>A persistence that supports only Persist, as the interface allows.</summary>
    private sealed class PersistOnlyPersistence : IStoragePersistence
    {
        /// <summary>
        /// Starts empty, so the first storage restores no entries.
        /// </summary>
        private IDictionary<string, ICollection<IEntry>> saved = new Dictionary<string, ICollection<IEntry>>();

        public IDictionary<string, ICollection<IEntry>> Restore() => saved;

        public void Persist(IDictionary<string, ICollection<IEntry>> data) => saved = data;
    }

    [Fact]
    public void PersistOnlyPersistenceKeepsTheEntriesForANewStorage()
    {
        var persistence = new PersistOnlyPersistence();
        var storage = new StorageFactory().CreateStorage(persistence, StorageType.Standard);
        storage.SetValue("net", "port", 8080);
        storage.SetValues("net", "hosts", new[] { "a", "b" });

        // This persistence has no CreateOrUpdate, so the new storage can only find the entries
        // through Restore.
        var restored = new StorageFactory().CreateStorage(persistence, StorageType.Standard);

        Assert.Equal(StorageRetrievalResult.Ok, restored.TryGetValue<int>("net", "port", out var port));
        Assert.Equal(8080, port);
        // hosts holds several values, so it is checked as an entry rather than read as an int.
        Assert.True(restored.TryGetEntry("net", "hosts", out _));
    }

    [Fact]
    public void StorageFromTheFactoryRaisesEntryEventsAndConvertsValues()
    {
        var persistence = new MemoryPersistence();
        var storage = new StorageFactory().CreateStorage(persistence, StorageType.StandardThreadSafe);
        var events = new List<EntryCreatedOrUpdatedEventArgs>();
        storage.EntryCreatedOrUpdated += (_, e) => events.Add(e);

        storage.SetValue("net", "port", 8080);
        storage.SetValue("net", "port", 8081);
        storage.SetValues("net", "hosts", new[] { "a", "b" });

        // Creating port, updating it and creating hosts each raise one event.
        Assert.Equal(3, events.Count);
        // The second event is the update, and its previous entry holds 8080.
        Assert.Equal("8080", events[1].PreviousEntry!.AsString());
        Assert.Equal(new[] { "net/port", "net/port", "net/hosts" }, persistence.Written);
        Assert.Equal(StorageRetrievalResult.Ok, storage.TryGetValue<int>("net", "port", out var port));
        Assert.Equal(8081, port);
        // A multi-value entry cannot be read as a single int.
        Assert.Equal(StorageRetrievalResult.InvalidEntryType, storage.TryGetValue<int>("net", "hosts", out _));
        Assert.Equal(StorageRetrievalResult.NotFound, storage.TryGetValue<int>("net", "none", out _));
        // 9 names no StorageType member, so the factory rejects it.
        Assert.Throws<ArgumentException>(() => new StorageFactory().CreateStorage(persistence, (StorageType)9));
    }

    [Fact]
    public void CombinedFlagsValueIsStoredAndReadBack()
    {
        var storage = new StorageFactory().CreateStorage(new MemoryPersistence(), StorageType.Standard);
        // ReadOnly | Hidden matches no single member, so the combined bits must survive the round
        // trip.
        storage.SetValue("file", "attributes", FileAttributes.ReadOnly | FileAttributes.Hidden);

        Assert.Equal(StorageRetrievalResult.Ok, storage.TryGetValue<FileAttributes>("file", "attributes", out var attributes));
        Assert.Equal(FileAttributes.ReadOnly | FileAttributes.Hidden, attributes);
    }

    [Fact]
    public void CopyToRefusesATargetThatIsNotEmpty()
    {
        var source = new StorageFactory().CreateStorage(new MemoryPersistence(), StorageType.Standard);
        source.SetValue("s", "k", "v");
        var target = new StorageFactory().CreateStorage(new MemoryPersistence(), StorageType.Standard);

        source.CopyTo(target);

        Assert.Equal("v", target.TryGetEntry("s", "k", out var entry) ? entry.AsString() : null);
        // The first copy filled the target, so a second copy into it is refused.
        Assert.Throws<ArgumentException>(() => source.CopyTo(target));
    }
}
