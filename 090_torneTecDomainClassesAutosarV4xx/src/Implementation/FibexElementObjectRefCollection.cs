namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Collection for objects of type <see cref="IFibexElementObjectRef">IFibexElementObjectRef</see>.
    /// </summary>
    public class FibexElementObjectRefCollection :
        AutosarObjectCollection<IFibexElementObjectRef>, IFibexElementObjectRefCollection
    {
        #region Construction / Destruction
        /// <summary>
        /// Default constructor of <code>FibexElementObjectRefCollection</code>.
        /// </summary>
        public FibexElementObjectRefCollection()
        {
        }

        /// <summary>
        /// Constructor for the given parent element.
        /// </summary>
        /// <param name="parent">The given parent element.</param>
        public FibexElementObjectRefCollection(IAutosarObjectBase parent) :
            base(parent)
        {
        }
        #endregion Construction / Destruction

        #region ISortableCollection Members
        /// <summary>
        /// Explicit interface implementation so callers holding only the ISortableCollection view
        /// can sort; it forwards to the inherited Sort of this collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
        #endregion

        #region IAutosarObjectCollection<IFibexElementObjectRef> Members
        /// <summary>
        /// Adds an object of type <see cref="IFibexElementObjectRef">IFibexElementObjectRef</see> to the collection.
        /// </summary>
        /// <param name="item">The object of type <see cref="IFibexElementObjectRef">IFibexElementObjectRef</see>
        /// to be added.</param>
        public void Add(IFibexElementObjectRef item)
        {
            // The item is stored first and only then re-parented to this collection, so a null
            // item fails here before anything is assigned to it.
            base.Add(item);
            // Parent is the collection, not the owning element, so navigation upward from a
            // reference always passes through this collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an instance of <see cref="IFibexElementObjectRef">IFibexElementObjectRef</see> and
        /// adds it to the collection.
        /// </summary>
        /// <returns>The new created object.</returns>
        public IFibexElementObjectRef AddNew()
        {
            // Created directly rather than through the factory, unlike the other collections, so a
            // replaced factory has no effect on new references here.
            IFibexElementObjectRef result = new FibexElementObjectRef();
            this.Add(result);
            return result;
        }

        /// <summary>
        /// Inserts an element of type <see cref="IFibexElementObjectRef">IFibexElementObjectRef</see>
        /// into the collection.
        /// </summary>
        /// <param name="index">Index at which the element is inserted.</param>
        /// <param name="item">The object to be inserted.</param>
        public void Insert(int index, IFibexElementObjectRef item)
        {
            // Index range checking is left to the base Insert; an out-of-range index throws before
            // the parent is set.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
