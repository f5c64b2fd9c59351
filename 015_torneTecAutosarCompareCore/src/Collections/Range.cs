/*
 * Immutable start-and-length pair that marks a contiguous run of list indexes.
 */
namespace torneTec.AutosarCompare.Core.Collections
{
    internal readonly struct Range
    {
        public int Start { get; }

        public int Length { get; }

        public Range(int start, int length)
        {
            Start = start;
            Length = length;
        }
    }
}
