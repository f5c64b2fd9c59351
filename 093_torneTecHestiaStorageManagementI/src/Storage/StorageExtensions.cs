namespace torneTec.Hestia.StorageManagement.Interfaces.Storage;

/// <summary>
/// Provides extension methods for working with storage entries and copying data between two storages.
/// </summary>
public static class StorageExtensions
{
    /// <summary>
    /// Converts the specified storage entry to a read-only collection of string values.
    /// </summary>
    /// <param name="entry">The storage entry to convert. Must not be null and must implement <see cref="ICollectionEntry"/>.</param>
    /// <returns>A read-only list containing the values of the collection entry.</returns>
    /// <exception cref="ArgumentException">Thrown if the provided entry does not implement <see cref="ICollectionEntry"/>.</exception>
    public static IReadOnlyList<string> AsCollection(this IEntry entry)
    {
        ArgumentNullException.ThrowIfNull(entry);

        if (entry is not ICollectionEntry collectionEntry)
        {
            throw new ArgumentException($"Not a collection entry [{entry.Key}].");
        }

        // This method makes no copy of the collection.
        return collectionEntry.Collection;
    }

    /// <summary>
    /// Returns the string value associated with the specified value storage entry.
    /// </summary>
    /// <param name="entry">The storage entry to retrieve the value from. Must implement <see cref="IValueEntry"/>.</param>
    /// <returns>The string value contained in the specified storage entry.</returns>
    public static string AsString(this IEntry entry)
    {
        ArgumentNullException.ThrowIfNull(entry);

        if (entry is not IValueEntry valueEntry)
        {
            throw new ArgumentException($"Not a value entry  [{entry.Key}].");
        }

        return valueEntry.Value;
    }

    /// <summary>
    /// Copies all sections and entries from the source storage to the specified target storage.
    /// </summary>
    /// <param name="source">The storage instance from which to copy entries. Must not be <see langword="null"/>.</param>
    /// <param name="target">The storage instance to which entries will be copied. Must not be <see langword="null"/> and must be empty.</param>
    public static void CopyTo(this IReadOnlyStorage source, IStorage target)
    {
        ArgumentNullException.ThrowIfNull(source);
        ArgumentNullException.ThrowIfNull(target);

        // Checked before any write, so a non-empty target throws with nothing changed. Entries are
        // never merged with existing ones.
        if (target.Sections.Count > 0)
        {
            throw new ArgumentException("Target storage must be empty.");
        }

        foreach (var section in source.Sections)
        {
            // Every name listed in Sections must be readable. Otherwise copying stops with an
            // exception, leaving the sections already copied in the target.
            if (!source.TryGetSection(section, out var entries))
            {
                throw new InvalidOperationException($"Failed to get section [{section}] from source storage.");
            }

            foreach (var (key, entry) in entries)
            {
                // Values are copied as stored text, with no type conversion. Any entry kind other
                // than value or collection stops the copy part way through.
                switch (entry)
                {
                    case IValueEntry valueEntry:
                        target.CreateOrUpdateEntry(section, key, valueEntry.Value);
                        break;

                    case ICollectionEntry collectionEntry:
                        target.CreateOrUpdateEntry(section, key, collectionEntry.Collection);
                        break;

                    default:
                        throw new InvalidOperationException($"Unknown entry type [{entry.GetType().FullName}].");
                }
            }
        }
    }
}
