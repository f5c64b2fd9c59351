/*
 * Enumerates an IList by position, deriving HasCurrent from Index and the list's current Count
 * rather than from a stored flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.AutosarCompare.Core.Collections;

public class AdvancedListEnumerator<T> : IAdvancedEnumerator<T>
{
    private IList<T> list;

    public bool HasCurrent => Index >= 0 && list.Count > Index;

    public int Index { get; private set; } = -1;

    public AdvancedListEnumerator(IList<T> list)
    {
        this.list = list
            ?? throw new ArgumentNullException(nameof(list));
    }

    public bool MoveNext()
    {
        // Index advances even past the end: for a two-item list the third MoveNext sets Index to 2
        // and returns false, and each further call increments it again.
        Index++;
        return HasCurrent;
    }

    public void Reset()
    {
        Index = -1;
    }

    public T Current => list[Index];

    object IEnumerator.Current => this.Current;

    public void Dispose()
    {
        this.list = null;
    }
}
