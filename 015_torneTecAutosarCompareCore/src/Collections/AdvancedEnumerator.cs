/*
 * Wraps any enumerator and keeps two extra facts about it: whether a current element exists and
 * its zero-based position. Callers can then query HasCurrent and Index after each MoveNext instead
 * of keeping their own flags and counters. Reset and Dispose pass through to the wrapped
 * enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.AutosarCompare.Core.Collections;

public class AdvancedEnumerator<T> : IAdvancedEnumerator<T>
{
    private IEnumerator<T> enumerator;

    public bool HasCurrent { get; private set; }

    /// <summary>
    /// Stays -1 until the first successful MoveNext; after three successful moves it is 2.
    /// </summary>
    public int Index { get; private set; } = -1;

    public AdvancedEnumerator(IEnumerator<T> enumerator)
    {
        this.enumerator = enumerator
            ?? throw new ArgumentNullException(nameof(enumerator));
    }

    public AdvancedEnumerator(IEnumerable<T> enumerable)
        : this((enumerable ?? throw new ArgumentNullException(nameof(enumerable))).GetEnumerator())
    {
    }

    public bool MoveNext()
    {
        HasCurrent = enumerator.MoveNext();
        // Index only advances on success, so a MoveNext that runs past the end leaves Index on the
        // last element's position.
        if (HasCurrent) { Index++; }
        return HasCurrent;
    }

    public void Reset()
    {
        enumerator.Reset();
        HasCurrent = false;
        Index = -1;
    }

    public T Current => enumerator.Current;

    object IEnumerator.Current => this.Current;

    public void Dispose()
    {
        enumerator?.Dispose();
        enumerator = null;
    }
}
