/*
 * Hands out sequential uint IDs starting from 0, one per Next call.
 */
namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    internal class IDProvider
    {
        private uint next;

        public uint Next() => next++;
    }
}
