// Stand-in for spkl.Diffs (not served by any registry): the Myers shortest edit script of two
// sequences, as the AUTOSAR compare parts call it.
using System.Collections.Generic;

namespace spkl.Diffs
{
    /// <summary>Kind of a diff result item: only in A (left), only in B (right), or in both.</summary>
    public enum ResultType
    {
        A,
        B,
        Both
    }

    /// <summary>Computes the shortest edit script between two sequences (Myers' O(ND) algorithm).</summary>
    public class MyersDiff<T>
    {
        private readonly T[] a;
        private readonly T[] b;
        private readonly IEqualityComparer<T> comparer;

        public MyersDiff(T[] a, T[] b) : this(a, b, null)
        {
        }

        public MyersDiff(T[] a, T[] b, IEqualityComparer<T> comparer)
        {
            this.a = a;
            this.b = b;
            this.comparer = comparer ?? EqualityComparer<T>.Default;
        }

        /// <summary>Yields the items of both sequences in order; default(T) fills the missing side.</summary>
        public IEnumerable<(ResultType, T, T)> GetResult()
        {
            int n = a.Length, m = b.Length, max = n + m, offset = max + 1;
            var v = new int[2 * max + 3];
            var trace = new List<int[]>();
            int dFound = 0;
            for (int d = 0; d <= max; d++)
            {
                trace.Add((int[])v.Clone());
                bool done = false;
                for (int k = -d; k <= d; k += 2)
                {
                    int x = (k == -d || (k != d && v[offset + k - 1] < v[offset + k + 1])) ? v[offset + k + 1] : v[offset + k - 1] + 1;
                    int y = x - k;
                    while (x < n && y < m && comparer.Equals(a[x], b[y]))
                    {
                        x++;
                        y++;
                    }
                    v[offset + k] = x;
                    if (x >= n && y >= m)
                    {
                        done = true;
                        break;
                    }
                }
                if (done)
                {
                    dFound = d;
                    break;
                }
            }

            // Walk back through the saved V arrays to collect the edit script.
            var result = new List<(ResultType, T, T)>();
            int cx = n, cy = m;
            for (int d = dFound; d > 0; d--)
            {
                int[] pv = trace[d];
                int k = cx - cy;
                int prevK = (k == -d || (k != d && pv[offset + k - 1] < pv[offset + k + 1])) ? k + 1 : k - 1;
                int prevX = pv[offset + prevK];
                int prevY = prevX - prevK;
                while (cx > prevX && cy > prevY)
                {
                    cx--;
                    cy--;
                    result.Add((ResultType.Both, a[cx], b[cy]));
                }
                if (cx == prevX)
                {
                    cy--;
                    result.Add((ResultType.B, default(T), b[cy]));
                }
                else
                {
                    cx--;
                    result.Add((ResultType.A, a[cx], default(T)));
                }
            }
            while (cx > 0 && cy > 0)
            {
                cx--;
                cy--;
                result.Add((ResultType.Both, a[cx], b[cy]));
            }
            result.Reverse();
            return result;
        }
    }
}
