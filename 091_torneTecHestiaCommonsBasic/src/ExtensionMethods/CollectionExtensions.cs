using System.Diagnostics.CodeAnalysis;

namespace torneTec.Hestia.Commons.Basic.ExtensionMethods;

/// <summary>
///     Provides extension methods for collection types.
/// </summary>
public static class CollectionExtensions
{
    /// <summary>
    ///     Determines whether the specified <paramref name="source" /> enumeration is null or empty, i.e. has no items (same as
    ///     <see cref="System.Linq.Enumerable.Any{TSource}(System.Collections.Generic.IEnumerable{TSource})" />). <see langword="null" /> is an
    ///     accepted value for the <paramref name="source" /> parameter.
    /// </summary>
    /// <typeparam name="T"> The type of items in the specified <paramref name="source" /> enumeration. </typeparam>
    /// <param name="source"> The enumeration to check for <see langword="null" /> or emptiness, or <see langword="null" />. </param>
    /// <returns>
    ///     <see langword="true" /> if the specified <paramref name="source" /> enumeration is <see langword="null" /> or contains no elements;
    ///     otherwise, <see langword="false" />.
    /// </returns>
    public static bool IsNullOrEmpty<T>([NotNullWhen(false)] this IEnumerable<T>? source)
        => source == null || !source.Any();

    /// <summary>
    ///     Determines whether the specified <paramref name="source" /> enumeration is null or empty, i.e. has no items (same as
    ///     <see cref="System.Linq.Enumerable.Any{TSource}(System.Collections.Generic.IEnumerable{TSource})" />). <see langword="null" /> is an
    ///     accepted value for the <paramref name="source" /> parameter.
    /// </summary>
    /// <param name="source"> A sequence to check for <see langword="null" /> or emptiness, or <see langword="null" />. </param>
    /// <returns>
    ///     <see langword="true" /> if the specified <paramref name="source" /> enumeration is <see langword="null" /> or contains no elements;
    ///     otherwise, <see langword="false" />.
    /// </returns>
    public static bool IsNullOrEmpty([NotNullWhen(false)] this System.Collections.IEnumerable? source)
        => source == null || !source.Cast<object>().Any();

    /// <summary>
    ///     Determines whether the specified <paramref name="source" /> enumeration has duplicate elements (same as
    ///     <see cref="System.Linq.Enumerable.Distinct{TSource}(System.Collections.Generic.IEnumerable{TSource})" />).
    ///     <see langword="null" /> is not an accepted value for the <paramref name="source" />
    ///     parameter and will lead to an <see cref="System.ArgumentNullException" />.
    /// </summary>
    /// <typeparam name="TSource"> The type of items in the specified <paramref name="source" /> enumeration. </typeparam>
    /// <param name="source"> The enumeration to check for duplicate elements. </param>
    /// <param name="duplicates"> If the method returns <see langword="true" />, a sequence of the detected duplicate elements. </param>
    /// <param name="comparer"> The <see cref="IEqualityComparer{T}" /> to use to check the equality of elements in the sequence. </param>
    /// <returns>
    ///     <see langword="true" /> if the specified <paramref name="source" /> enumeration has duplicate elements; otherwise,
    ///     <see langword="false" />.
    /// </returns>
    /// <exception cref="System.ArgumentNullException">
    ///     <paramref name="source" /> was <see langword="null" />.
    /// </exception>
    public static bool HasDuplicates<TSource>(
        this IEnumerable<TSource> source,
        [NotNullWhen(true)] out IReadOnlyList<TSource>? duplicates,
        IEqualityComparer<TSource>? comparer = null)
    {
        // The null check runs first so a null source fails here rather than inside the deferred
        // Where below.
        ArgumentNullException.ThrowIfNull(source);

        // A null comparer makes the set use the default equality comparer for the element type.
        HashSet<TSource> hashSet = new(comparer);

        // Add returns false for the second and later occurrences, so an element seen three times
        // is listed twice; ToList forces the filter to run once over the whole source.
        var foundDuplicates = source.Where(x => !hashSet.Add(x)).ToList();
        // An empty result becomes null so the NotNullWhen(true) contract holds: the list is
        // non-null exactly when the method returns true.
        duplicates = foundDuplicates.Count > 0 ? foundDuplicates : null;

        return duplicates != null;
    }

    /// <summary>
    ///     Determines whether the specified <paramref name="source" /> enumeration has duplicate elements (same as
    ///     <see cref="System.Linq.Enumerable.Distinct{TSource}(System.Collections.Generic.IEnumerable{TSource})" />).
    ///     <see langword="null" /> is not an accepted value for the <paramref name="source" />
    ///     parameter and will lead to an <see cref="System.ArgumentNullException" />.
    /// </summary>
    /// <typeparam name="TSource"> The type of items in the specified <paramref name="source" /> enumeration. </typeparam>
    /// <param name="source"> The enumeration to check for duplicate elements. </param>
    /// <param name="comparer"> The <see cref="IEqualityComparer{T}" /> to use to check the equality of elements in the sequence. </param>
    /// <returns>
    ///     <see langword="true" /> if the specified <paramref name="source" /> enumeration has duplicate elements; otherwise,
    ///     <see langword="false" />.
    /// </returns>
    /// <exception cref="ArgumentNullException"> <paramref name="source" /> was <see langword="null" />. </exception>
    public static bool HasDuplicates<TSource>(this IEnumerable<TSource> source, IEqualityComparer<TSource>? comparer = null)
    {
        ArgumentNullException.ThrowIfNull(source);

        HashSet<TSource> hashSet = new(comparer ?? EqualityComparer<TSource>.Default);

        // Any stops at the first repeated element, so only a prefix of the source is read when a
        // duplicate exists early.
        return source.Any(item => !hashSet.Add(item));
    }

    /// <summary>
    ///     Determines whether the specified <paramref name="source" /> enumeration has duplicate elements (same as
    ///     <see cref="System.Linq.Enumerable.Distinct{TSource}(System.Collections.Generic.IEnumerable{TSource})" />).
    ///     <see langword="null" /> is not an accepted value for the <paramref name="source" />
    ///     parameter and will lead to an <see cref="System.ArgumentNullException" />.
    /// </summary>
    /// <typeparam name="TSource"> The type of items in the specified <paramref name="source" /> enumeration. </typeparam>
    /// <param name="source"> The enumeration to check for duplicate elements. </param>
    /// <param name="comparer"> The <see cref="IComparer{T}" /> to use to check if two elements are the same. </param>
    /// <returns>
    ///     <see langword="true" /> if the specified <paramref name="source" /> enumeration has duplicate elements; otherwise,
    ///     <see langword="false" />.
    /// </returns>
    /// <exception cref="ArgumentNullException"> <paramref name="source" /> or <paramref name="comparer" /> was <see langword="null" />. </exception>
    public static bool HasDuplicates<TSource>(this IEnumerable<TSource> source, IComparer<TSource> comparer)
    {
        // Source is checked by the overload called next; only the comparer needs checking here.
        ArgumentNullException.ThrowIfNull(comparer);

        // The adapter treats a Compare result of zero as equality and gives every element the same
        // hash, so each element is compared with the comparer and no duplicate is missed.
        return source.HasDuplicates(new DerivedEqualityComparer<TSource>(comparer));
    }

    /// <summary>
    ///     Determines whether the enumeration produced by <paramref name="selector" /> from the specified
    ///     <paramref name="source" /> enumeration has duplicate elements. <see langword="null" /> is not an accepted value for the
    ///     <paramref name="source" /> parameter and will lead to an <see cref="System.ArgumentNullException" />.
    ///     <see langword="null" /> is an accepted value for the result of the specified <paramref name="selector" />.
    /// </summary>
    /// <typeparam name="TSource"> The type of items in the specified <paramref name="source" /> enumeration. </typeparam>
    /// <typeparam name="TKey"> The type of the result of the specified <paramref name="selector" />. </typeparam>
    /// <param name="source"> The enumeration to check for duplicate elements. </param>
    /// <param name="selector">
    ///     A function to transform the elements of the <paramref name="source" /> to the values used for checking
    ///     duplicates. If the source is <see langword="null" />, throws an <see cref="ArgumentNullException" />.
    /// </param>
    /// <param name="duplicates"> If the method returns <see langword="true" />, a sequence of the detected duplicate elements. </param>
    /// <param name="comparer"> The <see cref="IEqualityComparer{T}" /> to use to check the equality of elements in the sequence. </param>
    /// <returns>
    ///     <see langword="true" /> if the enumeration produced by <paramref name="selector" /> from the specified
    ///     <paramref name="source" /> has duplicate elements; otherwise, <see langword="false" />.
    /// </returns>
    /// <exception cref="ArgumentNullException"> <paramref name="source" /> or <paramref name="selector" /> was <see langword="null" />. </exception>
    public static bool HasDuplicates<TSource, TKey>(
        this IEnumerable<TSource> source,
        Func<TSource, TKey> selector,
        [NotNullWhen(true)] out IReadOnlyList<TSource>? duplicates,
        IEqualityComparer<TKey>? comparer = null)
    {
        ArgumentNullException.ThrowIfNull(source);

        ArgumentNullException.ThrowIfNull(selector);

        HashSet<TKey> hashSet = new(comparer);

        // The selector runs once per element; null keys are accepted because HashSet allows one
        // null entry.
        var foundDuplicates = source.Where(x => !hashSet.Add(selector(x))).ToList();
        duplicates = foundDuplicates.Count > 0 ? foundDuplicates : null;

        return duplicates != null;
    }

    /// <summary>
    ///     Retrieves all elements of a specified <paramref name="source" /> enumeration that have no kind of duplicates, i.e. their keys do not
    ///     occur multiple times (the inverse of a call to <see cref="HasDuplicates{TSource, TKey}" /> with the same parameters).
    ///     <see langword="null" /> is not an accepted value for the <paramref name="source" /> parameter and will lead to an
    ///     <see cref="System.ArgumentNullException" />. <see langword="null" /> is an accepted value for the result of the specified
    ///     <paramref name="selector" /> for at most one element, as the keys of <paramref name="duplicates" /> cannot be <see langword="null" />.
    /// </summary>
    /// <typeparam name="TSource"> The type of items in the specified <paramref name="source" /> enumeration. </typeparam>
    /// <typeparam name="TKey"> The type of the result of the specified <paramref name="selector" />. </typeparam>
    /// <param name="source"> The enumeration to retrieve elements not having duplicates from. </param>
    /// <param name="selector">
    ///     A function to transform the elements of the <paramref name="source" /> to the values used for determining equality
    ///     of elements. If the source is <see langword="null" />, throws an <see cref="ArgumentNullException" />.
    /// </param>
    /// <param name="duplicates">
    ///     The groups of elements having duplicated keys, i.e. the groups of items from the specified
    ///     <paramref name="source" /> having multiple occurrences. The key is the value returned from the specified
    ///     <paramref name="selector" />.
    /// </param>
    /// <param name="comparer"> The <see cref="IEqualityComparer{T}" /> to use to check the equality of elements in the sequence. </param>
    /// <returns> Elements of the specified <paramref name="source" /> enumeration that have no duplicates. </returns>
    /// <exception cref="ArgumentNullException">
    ///     <paramref name="source" /> or <paramref name="selector" /> was <see langword="null" />, or <paramref name="selector" /> returned
    ///     <see langword="null" /> for more than one element.
    /// </exception>
    public static IReadOnlyList<TSource> SingleOccurrences<TSource, TKey>(
        this IEnumerable<TSource> source,
        Func<TSource, TKey> selector,
        out IReadOnlyDictionary<TKey, IReadOnlyList<TSource>> duplicates,
        IEqualityComparer<TKey>? comparer = null)
    {
        ArgumentNullException.ThrowIfNull(source);

        ArgumentNullException.ThrowIfNull(selector);

        var noDuplicates = new List<TSource>();
        var duplicatesBuffer = new Dictionary<TKey, IReadOnlyList<TSource>>(comparer);

        // GroupBy keeps groups in order of each key's first appearance, so both results follow
        // source order.
        foreach (var grouping in source.GroupBy(selector, comparer))
        {
            // Materialising the group lets its count be checked and the same list stored without
            // enumerating it twice.
            var grouped = grouping.ToList();
            if (grouped.Count == 1)
            {
                noDuplicates.Add(grouped[0]);
            }
            else
            {
                // Keys are unique within GroupBy under the same comparer, so Add cannot throw for
                // a repeated key here.
                duplicatesBuffer.Add(grouping.Key, grouped);
            }
        }

        // Both outputs are always non-null; with an empty source each is empty.
        duplicates = duplicatesBuffer;
        return noDuplicates;
    }

    /// <summary>
    ///     Moves an item that is located at a specified <paramref name="oldIndex" /> to a specified <paramref name="newIndex" />.
    /// </summary>
    /// <typeparam name="T"> The type of items in the specified <paramref name="source" /> enumeration. </typeparam>
    /// <param name="source"> The enumeration an item shall be moved in. </param>
    /// <param name="oldIndex"> The index in the <paramref name="source" />, where the item to be moved is located. </param>
    /// <param name="newIndex"> The target index in the <paramref name="source" />, where the item shall be moved to. </param>
    /// <exception cref="ArgumentNullException"> <paramref name="source" /> is <see langword="null" />. </exception>
    /// <exception cref="ArgumentOutOfRangeException">
    ///     <paramref name="oldIndex" /> or <paramref name="newIndex" /> was out of the bounds of <paramref name="source" />.
    /// </exception>
    public static void Move<T>(this IList<T> source, int oldIndex, int newIndex)
    {
        ArgumentNullException.ThrowIfNull(source);

        if (oldIndex < 0)
        {
            throw new ArgumentOutOfRangeException(nameof(oldIndex), "Index must not be less than zero.");
        }

        // Both indices must address existing items; a list of count 3 accepts only 0, 1 and 2.
        if (oldIndex > source.Count - 1)
        {
            throw new ArgumentOutOfRangeException(nameof(oldIndex), "Index must not exceed source length.");
        }

        if (newIndex < 0)
        {
            throw new ArgumentOutOfRangeException(nameof(newIndex), "Index must not be less than zero.");
        }

        if (newIndex > source.Count - 1)
        {
            throw new ArgumentOutOfRangeException(nameof(newIndex), "Index must not exceed source length.");
        }

        // Equal indices leave the list untouched, so no remove and insert happens.
        if (oldIndex == newIndex)
        {
            return;
        }

        var item = source[oldIndex];
        // After removal the list is one shorter, so a newIndex that was the last slot now equals
        // Count and must be appended. Example: moving index 0 to 2 in a list of 3 leaves 2 items,
        // then Add places the item at index 2.
        source.RemoveAt(oldIndex);

        if (newIndex > source.Count - 1)
        {
            source.Add(item);
        }
        else
        {
            source.Insert(newIndex, item);
        }
    }

    /// <summary>
    ///     Returns the index of the given <paramref name="element" /> in the specified <paramref name="source" /> enumeration or -1, if the
    ///     enumeration does not contain the element. <see langword="null" /> is not an accepted value for the <paramref name="source" />
    ///     parameter and will lead to an <see cref="System.ArgumentNullException" />.
    /// </summary>
    /// <typeparam name="T"> The type of items in the enumeration. </typeparam>
    /// <param name="source"> The enumeration to search the specified <paramref name="element" /> or <see langword="null" />. </param>
    /// <param name="element"> The element to search in the specified <paramref name="source" /> enumeration or <see langword="null" />. </param>
    /// <param name="comparer"> The equality comparer to be used to check for the element. </param>
    /// <returns> The zero based index of the element or -1, if the element cannot be found. </returns>
    /// <exception cref="ArgumentNullException"> <paramref name="source" /> is <see langword="null" />. </exception>
    public static int IndexOf<T>(this IEnumerable<T> source, T? element, IEqualityComparer<T>? comparer = null)
    {
        ArgumentNullException.ThrowIfNull(source);

        // Null elements are allowed; the default comparer handles a null element or item.
        comparer ??= EqualityComparer<T>.Default;

        var i = 0;
        foreach (var item in source)
        {
            if (comparer.Equals(item, element))
            {
                // Only the first match is reported; enumeration stops there.
                return i;
            }

            i++;
        }

        return -1;
    }

    /// <summary>
    ///     Adds the key-value-pairs of the <paramref name="source" /> to the <paramref name="target" /> dictionary. This parameter will be
    ///     accepted with a <see langword="null" />-value and (of course) does nothing in this case. <see langword="null" /> is not an
    ///     accepted value for the <paramref name="target" /> parameter and will lead to an <see cref="System.ArgumentNullException" />.
    /// </summary>
    /// <typeparam name="TKey"> The type of the keys in the dictionary. </typeparam>
    /// <typeparam name="TValue"> The type of the values in the dictionary. </typeparam>
    /// <param name="target"> The dictionary to be appended with the key-value-pairs from the <paramref name="source" />. </param>
    /// <param name="source">
    ///     The key-value-pairs to be appended to the <paramref name="target" /> dictionary or
    ///     <see langword="null" />.  Or <see langword="null" /> to do nothing.
    /// </param>
    /// <exception cref="ArgumentNullException"> <paramref name="target" /> is <see langword="null" />. </exception>
    public static void AddRange<TKey, TValue>(this IDictionary<TKey, TValue> target, IEnumerable<KeyValuePair<TKey, TValue>>? source)
    {
        ArgumentNullException.ThrowIfNull(target);

        if (source == null)
        {
            return;
        }

        foreach (var item in source)
        {
            // Dictionary Add throws on a key already present, so items added before a clash stay
            // in the target.
            target.Add(item.Key, item.Value);
        }
    }

    /// <summary>
    ///     Searches the specified collection ordered with the corresponding comparer returned by a <paramref name="selector" />-function for
    ///     a <paramref name="target" />. If the <paramref name="target" /> is found its index is returned, otherwise the bitwise complement
    ///     (~) of the index is returned where the target residues.
    /// </summary>
    /// <typeparam name="T1"> The type of the elements of collection and <paramref name="selector" /> function argument. </typeparam>
    /// <typeparam name="T2"> The type of the <paramref name="target" /> and the <paramref name="selector" /> function's return value. </typeparam>
    /// <param name="source"> The collection with the elements of type <typeparamref name="T1" />. </param>
    /// <param name="target">
    ///     The target of type <typeparamref name="T2" /> to search in the collection or <see langword="null" />. It is to be
    ///     associated by the <paramref name="selector" /> function.
    /// </param>
    /// <param name="selector"> The function that associates the <paramref name="source" /> elements with the <paramref name="target" />. </param>
    /// <param name="comparer">
    ///     The equality comparer to be used for comparing the <paramref name="selector" />'s function results with the
    ///     <paramref name="target" />.
    /// </param>
    /// <returns>
    ///     Returns the zero based index of the <paramref name="target" /> to search for in the <paramref name="source" /> collection, if it
    ///     is found; otherwise, the bitwise complement (~) of the zero based index of the next item that is greater than item, if there is
    ///     such an item; otherwise, the bitwise complement (~) of the index of the Count.
    /// </returns>
    /// <exception cref="ArgumentNullException">
    ///     <paramref name="source" /> was <see langword="null" />, <paramref name="target" /> was
    ///     <see langword="null" /> or <paramref name="selector" /> was <see langword="null" />.
    /// </exception>
    public static int BinarySearch<T1, T2>(this IReadOnlyList<T1> source, T2 target, Func<T1, T2> selector, IComparer<T2>? comparer = null)
    {
        ArgumentNullException.ThrowIfNull(source);

        // For a value type target this check never fails; it only rejects a null reference.
        ArgumentNullException.ThrowIfNull(target);

        ArgumentNullException.ThrowIfNull(selector);

        var lower = 0;
        var upper = source.Count - 1;

        // The source must be sorted ascending by the selector's result under this same comparer,
        // otherwise the result is meaningless.
        comparer ??= Comparer<T2>.Default;

        // Find middle element, do comparison unless found, set upper or lower limits accordingly and repeat.
        while (lower <= upper)
        {
            // Halving the difference avoids the int overflow that lower plus upper could cause on
            // very large lists. Example: lower 4, upper 9 gives middle 6.
            var middle = lower + ((upper - lower) >> 1);

            var comparisonResult = comparer.Compare(selector(source[middle]), target);
            if (comparisonResult < 0)
            {
                lower = middle + 1;
            }
            else if (comparisonResult == 0)
            {
                // With equal keys, any matching index may be returned, not necessarily the first.
                return middle;
            }
            else
            {
                upper = middle - 1;
            }
        }

        // lower is now the insertion point, so ~lower is negative; ~result gives it back. Example:
        // in keys 1, 3, 5, searching 4 ends with lower 2 and returns -3.
        return ~lower;
    }

    /// <summary>
    /// Equality adapter built from an ordering comparer; equal means Compare returns zero.
    /// </summary>
    private sealed class DerivedEqualityComparer<T>(IComparer<T> comparer) : IEqualityComparer<T>
    {
        private readonly IComparer<T> comparer = comparer;

        public bool Equals(T? x, T? y) => this.comparer.Compare(x, y) == 0;

        public int GetHashCode([DisallowNull] T obj) => 0;
    }
}
