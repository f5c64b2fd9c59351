/*
 * Typed wrapper for a collection of AUTOSAR objects that also keeps the collection as an
 * IAutosarObjectBase. Empty creates a wrapper without any collection.
 */
using torneTec.AutosarCompare.Core.Abstraction;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Wrapper
{
    internal class AutosarObjectCollectionWrapper : CollectionWrapper<IAutosarObject>
    {
        public IAutosarObjectBase AutosarObjectBase { get; }

        public AutosarObjectCollectionWrapper(object collection) : base(collection)
        {
            // The cast throws if the wrapped collection is not an IAutosarObjectBase.
            AutosarObjectBase = (IAutosarObjectBase)collection;
        }

        /// <summary>
        /// Leaves AutosarObjectBase null.
        /// </summary>
        protected AutosarObjectCollectionWrapper()
        {
        }

        public static AutosarObjectCollectionWrapper Empty()
        {
            return new AutosarObjectCollectionWrapper();
        }
    }
}
