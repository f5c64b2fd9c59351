/*
 * Enumerator that also reports whether a current item exists and its position index.
 */
namespace torneTec.AutosarCompare.Core.Collections
{
    public interface IAdvancedEnumerator<out T> : IEnumerator<T>
    {
        public bool HasCurrent { get; }

        public int Index { get; }
    }
}
