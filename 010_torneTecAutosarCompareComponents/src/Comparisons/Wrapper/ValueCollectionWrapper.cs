/*
 * Wrapper for a collection of plain values seen as objects. Empty returns a wrapper built without
 * any collection.
 */
namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper
{
    internal class ValueCollectionWrapper : CollectionWrapper<object>
    {
        public ValueCollectionWrapper(object collection) : base(collection)
        {
        }

        protected ValueCollectionWrapper()
        {
        }

        public static ValueCollectionWrapper Empty()
        {
            return new ValueCollectionWrapper();
        }
    }
}
