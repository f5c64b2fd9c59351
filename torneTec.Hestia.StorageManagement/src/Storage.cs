/*
 * Keeps named sections of keyed entries in memory, filled once from the persistence's Restore when
 * constructed. Writes go through Set or RemoveEntry, which change the dictionaries and tell the
 * persistence about that single change. When the persistence reports the change as not handled, it
 * is handed the full content instead. Events are raised after this work is done, outside the lock,
 * and every access passes through Locked, which takes the lock only for a thread-safe storage.
 */
namespace torneTec.Hestia.StorageManagement;

using System.Diagnostics.CodeAnalysis;
using torneTec.Hestia.StorageManagement.Interfaces.DataSource;
using torneTec.Hestia.StorageManagement.Interfaces.Events;
using torneTec.Hestia.StorageManagement.Interfaces.Storage;

/// <summary>
/// A storage of sections held in memory: restored from its persistence when created, each change is handed to
/// the persistence (the whole content when it does not handle the change) and raised as an event. With
/// <c>threadSafe</c> every access is serialized by a lock.
/// </summary>
public class Storage : IStorage
{
    /// <summary>
    /// Maps each section name to its entries by key. Readers get copies of these dictionaries,
    /// never the live ones.
    /// </summary>
    private readonly Dictionary<string, Dictionary<string, IEntry>> sections = new();
    private readonly IStoragePersistence persistence;
    private readonly object sync = new();
    private readonly bool threadSafe;

    public Storage(IStoragePersistence persistence, bool threadSafe = false)
    {
        this.persistence = persistence ?? throw new ArgumentNullException(nameof(persistence));
        this.threadSafe = threadSafe;
        // If Restore repeats a section name, the last one wins. Duplicate keys inside one section
        // make ToDictionary throw.
        foreach (var (section, entries) in persistence.Restore())
        {
            sections[section] = entries.ToDictionary(x => x.Key);
        }
    }

    public event EventHandler<EntryCreatedOrUpdatedEventArgs>? EntryCreatedOrUpdated;

    public event EventHandler<EntryRemovedEventArgs>? EntryRemoved;

    public IReadOnlyCollection<string> Sections => Locked(() => sections.Keys.ToList());

    public bool TryGetSection(string section, [NotNullWhen(true)] out IReadOnlyDictionary<string, IEntry>? entries)
    {
        // Copies the section so that a caller's dictionary does not change with later writes. The
        // entries themselves are shared.
        var found = Locked(() => sections.TryGetValue(section, out var s) ? new Dictionary<string, IEntry>(s) : null);
        entries = found;
        return found != null;
    }

    public bool TryGetEntry(string section, string key, [NotNullWhen(true)] out IEntry? entry)
    {
        var found = Locked(() => sections.TryGetValue(section, out var s) && s.TryGetValue(key, out var e) ? e : null);
        entry = found;
        return found != null;
    }

    public void CreateOrUpdateEntry(string section, string key, string? value) => Set(section, new ValueEntry(key, value!));

    /// <summary>
    /// ToList copies the values, so later changes to the caller's list do not reach the stored
    /// entry.
    /// </summary>
    public void CreateOrUpdateEntry(string section, string key, IReadOnlyList<string> values) => Set(section, new CollectionEntry(key, values.ToList()));

    /// <summary>
    /// Removes the entry <paramref name="key"/> of <paramref name="section"/>.
    /// </summary>
    public bool RemoveEntry(string section, string key)
    {
        var removed = Locked(() =>
        {
            // A missing section or key returns null, so nothing is persisted, no event is raised
            // and the method returns false. A section emptied by a removal stays listed.
            if (!sections.TryGetValue(section, out var s) || !s.Remove(key, out var e))
            {
                return null;
            }

            PersistIfNotHandled(persistence.RemoveEntry(section, key));
            return e;
        });
        if (removed != null)
        {
            EntryRemoved?.Invoke(this, new EntryRemovedEventArgs(section, removed));
        }

        return removed != null;
    }

    private void Set(string section, IEntry entry)
    {
        var previous = Locked(() =>
        {
            if (!sections.TryGetValue(section, out var s))
            {
                sections[section] = s = new Dictionary<string, IEntry>();
            }

            // old stays null for a new key, so the event's previous entry tells a create from an
            // update.
            s.TryGetValue(entry.Key, out var old);
            s[entry.Key] = entry;
            // Persisted after the dictionary is updated, so a full Persist already contains the
            // new entry.
            PersistIfNotHandled(persistence.CreateOrUpdate(section, entry));
            return old;
        });
        EntryCreatedOrUpdated?.Invoke(this, new EntryCreatedOrUpdatedEventArgs(section, entry, previous));
    }

    /// <summary>
    /// A persistence that does not handle single entry changes (false) gets the whole content.
    /// </summary>
    private void PersistIfNotHandled(bool handled)
    {
        if (!handled)
        {
            persistence.Persist(sections.ToDictionary(x => x.Key, x => (ICollection<IEntry>)x.Value.Values.ToList()));
        }
    }

    private T Locked<T>(Func<T> read)
    {
        if (!threadSafe)
        {
            return read();
        }

        lock (sync)
        {
            return read();
        }
    }

    private sealed record ValueEntry(string Key, string Value) : IValueEntry;

    private sealed record CollectionEntry(string Key, IReadOnlyList<string> Collection) : ICollectionEntry;
}
