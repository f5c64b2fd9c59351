namespace torneTec.Hestia.Commons.Basic;

using System;
using System.Collections.Generic;

/// <summary>
///     Statistical helper methods with focus on performance.
/// </summary>
public static class Calculator
{
    /// <summary>
    ///     Search for the median in an unsorted list.
    /// </summary>
    /// <typeparam name="T">Has to be <see cref="IComparable{T}" />.</typeparam>
    /// <param name="list">An unordered list.</param>
    /// <returns>The median.</returns>
    /// <remarks>
    ///     Expresses the median as the (n-1)/2 order statistic of <paramref name="list" />.
    ///     Based on <see cref="NthOrderStatistic{T}(System.Collections.Generic.IList{T},int)" />.
    /// </remarks>
    public static T GetMedian<T>(IList<T> list) where T : IComparable<T>
    {
        ArgumentNullException.ThrowIfNull(list);
        // For an even count this picks the lower middle element, e.g. count 4 gives index 1, and
        // nothing is averaged, so T needs no arithmetic. An empty list gives index (0 - 1) / 2 =
        // 0, and the empty check below then throws.
        var median = NthOrderStatistic(list, (list.Count - 1) / 2);
        return median;
    }

    /// <summary>
    ///     Gets the value of n-th order statistic (value of the element that would be at the
    ///     specified index if the list were sorted) in an unsorted list using a
    ///     randomized quick select.
    /// </summary>
    /// <typeparam name="T">Has to be <see cref="IComparable{T}" />.</typeparam>
    /// <param name="list">An unordered list.</param>
    /// <param name="n">Zero-based index to search for.</param>
    /// <returns>The n-th order statistic.</returns>
    public static T NthOrderStatistic<T>(IList<T> list, int n) where T : IComparable<T>
    {
        ArgumentNullException.ThrowIfNull(list);
        if (list.Count == 0)
        {
            throw new ArgumentException("List must not be empty.");
        }

        // The list is reordered in place, so callers needing the original order must pass a copy.
        var nthStat = NthOrderStatistic(list, n, 0, list.Count - 1);
        return nthStat;
    }

    private static T NthOrderStatistic<T>(IList<T> list, int n, int start, int end) where T : IComparable<T>
    {
        var random = new Random();

        while (true)
        {
            // A random element is moved to the end as the pivot, which keeps the expected time
            // linear even for already sorted input.
            Swap(list, end, random.Next(start, end + 1));
            var pivotIndex = Partition(list, start, end);
            if (pivotIndex == n)
            {
                return list[pivotIndex];
            }

            // Only the side that holds n is kept, so n always stays within [start, end].
            if (n < pivotIndex)
            {
                end = pivotIndex - 1;
            }
            else
            {
                start = pivotIndex + 1;
            }
        }
    }

    private static int Partition<T>(IList<T> list, int start, int end) where T : IComparable<T>
    {
        var pivot = list[end];
        var lowerPivotIndex = start - 1;

        for (var pivotIndex = start; pivotIndex < end; pivotIndex++)
        {
            // Elements less than or equal to the pivot are gathered at the front, and
            // lowerPivotIndex marks the last of them.
            if (list[pivotIndex].CompareTo(pivot) <= 0)
            {
                Swap(list, pivotIndex, ++lowerPivotIndex);
            }
        }

        // The pivot goes right after that group, which is its final sorted position.
        Swap(list, end, ++lowerPivotIndex);
        return lowerPivotIndex;
    }

    private static void Swap<T>(IList<T> list, int i, int j)
    {
        if (i == j)
        {
            return;
        }

        (list[i], list[j]) = (list[j], list[i]);
    }
}
