namespace torneTec.Hestia.Commons.Basic;

using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

/// <summary>
///     Provides a simple minimal foundation for a concurrent hash set.
/// </summary>
/// <typeparam name="T">Type of item to add.</typeparam>
[ExcludeFromCodeCoverage]
public sealed class MinimalConcurrentHashSet<T>
{
    /// <summary>
    /// Only the keys matter. The byte value is a placeholder and is never read.
    /// </summary>
    private readonly ConcurrentDictionary<T, byte> backend;

    /// <summary>
    ///     Initializes a new instance of the <see cref="MinimalConcurrentHashSet{T}" /> class that is empty, has the default concurrency level, has the
    ///     <p>default initial capacity, and uses the default comparer for the item type.</p>
    /// </summary>
    public MinimalConcurrentHashSet()
        : this(null)
    {
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="MinimalConcurrentHashSet{T}" /> class that is empty, has the default concurrency level, has the
    ///     <p>default initial capacity, and uses the specified IEqualityComparer.</p>
    /// </summary>
    /// <param name="comparer">The <see cref="IEqualityComparer{T}" /> implementation to use when comparing items.</param>
    public MinimalConcurrentHashSet(IEqualityComparer<T> comparer)
        : this(null, comparer)
    {
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="MinimalConcurrentHashSet{T}" /> class that contains elements copied from the specified <see cref="IEnumerable{T}" />
    ///     <p>has the default concurrency level, has the default initial capacity, and uses the specified IEqualityComparer.</p>
    /// </summary>
    /// <param name="items">The <see cref="IEnumerable{T}" /> whose elements are copied to the new  <see cref="MinimalConcurrentHashSet{T}" />.</param>
    /// <param name="comparer">The <see cref="IEqualityComparer{T}" /> implementation to use when comparing items.</param>
    public MinimalConcurrentHashSet(IEnumerable<T> items, IEqualityComparer<T> comparer)
    {
        // A null comparer means the default equality of T.
        backend = comparer == null ? new ConcurrentDictionary<T, byte>() : new ConcurrentDictionary<T, byte>(comparer);
        if (items == null)
        {
            return;
        }

        // Duplicates in items collapse silently, because TryAdd rejects them.
        foreach (var item in items)
        {
            this.TryAdd(item);
        }
    }

    /// <summary>
    ///     Gets a read-only snapshot of all items in the <see cref="MinimalConcurrentHashSet{T}" />.
    /// </summary>
    public IReadOnlyCollection<T> ToReadOnlyCollection => (ReadOnlyCollection<T>)backend.Keys;

    /// <summary>
    ///     Gets a value that indicates whether the <see cref="MinimalConcurrentHashSet{T}" /> is empty.
    /// </summary>
    public bool IsEmpty => backend.IsEmpty;

    /// <summary>
    ///     Attempts to add an item to the <see cref="MinimalConcurrentHashSet{T}" />.
    /// </summary>
    /// <param name="item">The item to be added.</param>
    /// <returns>True if the item was added to the <see cref="MinimalConcurrentHashSet{T}" />.</returns>
    public bool TryAdd(T item)
    {
        // Returns false when the item is already present. A null item makes the dictionary throw
        // ArgumentNullException.
        return backend.TryAdd(item, 0); // must use a workaround since ConcurrentDictionary does not provide a TryAdd(T value) method
    }

    /// <summary>
    ///     Attempts to remove an item from the <see cref="MinimalConcurrentHashSet{T}" />.
    /// </summary>
    /// <param name="item">The item to be removed.</param>
    /// <returns>True if the item was removed from the <see cref="MinimalConcurrentHashSet{T}" />.</returns>
    public bool TryRemove(T item)
    {
        // The placeholder value is discarded.
        return backend.TryRemove(item, out _);
    }

    /// <summary>
    ///     Returns true if the <see cref="MinimalConcurrentHashSet{T}" /> contains the specified item.
    /// </summary>
    /// <param name="item">The item to check for.</param>
    /// <returns>True if the <see cref="MinimalConcurrentHashSet{T}" /> contains the specified item.</returns>
    public bool Contains(T item)
    {
        // The answer holds only at the moment of the call, since other threads may add or remove
        // right after.
        return backend.ContainsKey(item);
    }
}
