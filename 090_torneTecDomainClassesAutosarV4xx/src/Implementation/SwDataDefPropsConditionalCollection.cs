using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Provides a specialized collection for objects of interface type <see cref="ISwDataDefPropsConditional"/>.
    /// </summary>
    public class SwDataDefPropsConditionalCollection : AutosarObjectCollection<ISwDataDefPropsConditional>, ISwDataDefPropsConditionalCollection, IReferrableCollection
    {
        #region // Construction and initialization //
        /// <summary>
        /// Initializes a new instance of a collection.
        /// </summary>
        public SwDataDefPropsConditionalCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of a collection.
        /// </summary>
        /// <param name="parent">The parent object of the collection.</param>
        public SwDataDefPropsConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region // New indexers //
        /// <summary>
        /// Gets an element of the collection.
        /// </summary>
        /// <param name="shortName">The key value to retrieve the element with.</param>
        /// <returns>If an element is found which matches the given shortName, see <see cref="IAutosarReferrableObject"/> is returned, else <see langword="null"/> is returned.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Elements are searched in collection order, so when several elements resolve the
                // same short name the first one wins.
                foreach (ISwDataDefPropsConditional item in this)
                {
                    // Each element's own short-name indexer does the lookup; a null result only
                    // means this element holds no match, so the search moves on to the next.
                    IAutosarReferrableObject result = item[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // An empty collection, or one where no element resolves the name, yields null
                // rather than throwing.
                return null;
            }
        }
        #endregion

        #region // New methods and properties to maintain model consistency //
        /// <summary>
        /// Adds an object as a element to the collection and initializes its <see cref="IAutosarObjectBase.ParentElement"/> property.<br/>
        /// </summary>
        /// <param name="item">The object to add to the collection.</param>
        public void Add(ISwDataDefPropsConditional item)
        {
            // The item is stored before its parent is set, so the parent link always points at the
            // collection that already contains it; a null item fails at the assignment below after
            // being added.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element to the collection and initializes its <see cref="IAutosarObjectBase.ParentElement"/> property. The new item is instantiated with the correct type.<br/>
        /// </summary>
        /// <returns>The created and added object.</returns>
        public ISwDataDefPropsConditional AddNew()
        {
            // The factory picks the concrete type, so callers never name the implementation class.
            ISwDataDefPropsConditional result = V4xxMain.Factory.CreateSwDataDefPropsConditional();
            Add(result);
            return result;
        }

        /// <summary>
        /// Inserts an element into the collection and initializes the <see cref="IAutosarObjectBase.ParentElement"/> property to current collection object.
        /// </summary>
        /// <param name="index">The index to insert at.</param>
        /// <param name="item">The element to insert into the collection.</param>
        public void Insert(int index, ISwDataDefPropsConditional item)
        {
            // Parent assignment follows the base insert, so an invalid index throws before the
            // item's parent is changed.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
