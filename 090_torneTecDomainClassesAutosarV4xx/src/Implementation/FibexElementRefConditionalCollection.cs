namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Collection for objects of type <see cref="IFibexElementRefConditional">IFibexElementRefConditional</see>.
    /// </summary>
    public class FibexElementRefConditionalCollection :
        AutosarObjectCollection<IFibexElementRefConditional>, IFibexElementRefConditionalCollection
    {
        #region Construction / Destruction
        /// <summary>
        /// Default constructor of <code>FibexElementRefConditionalCollection</code>.
        /// </summary>
        public FibexElementRefConditionalCollection()
        {
        }

        /// <summary>
        /// Constructor for the given parent element.
        /// </summary>
        /// <param name="parent">The given parent element.</param>
        public FibexElementRefConditionalCollection(IAutosarObjectBase parent) :
            base(parent)
        {
        }
        #endregion Construction / Destruction

        #region IReferrableCollection Members

        /// <summary>
        /// Returns the object of the collection with short name "shortName".
        /// </summary>
        /// <param name="shortName">The short name of the object.</param>
        /// <returns>The object of the collection with short name "shortName".</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            // Conditional entries carry no short name themselves, so the lookup is delegated into
            // each entry's own children.
            get
            {
                foreach (IFibexElementRefConditional item in this)
                {
                    // The first entry whose sub-tree yields a match wins; later entries with the
                    // same short name are never reached.
                    IAutosarReferrableObject found = ((IAutosarObject)item)[shortName];
                    if (found != null)
                    {
                        return found;
                    }
                }
                // Null means no entry held a match, including for an empty collection.
                return null;
            }
        }

        #endregion

        #region ISortableCollection Members
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
        #endregion

        #region IAutosarObjectCollection<IFibexElementRefConditional> Members
        /// <summary>
        /// Adds an object of type <see cref="IFibexElementRefConditional">IFibexElementRefConditional</see> to the collection.
        /// </summary>
        /// <param name="item">The object of type <see cref="IFibexElementRefConditional">IFibexElementRefConditional</see>
        /// to be added.</param>
        public void Add(IFibexElementRefConditional item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an instance of <see cref="IFibexElementRefConditional">IFibexElementRefConditional</see> and
        /// adds it to the collection.
        /// </summary>
        /// <returns>The new created object.</returns>
        public IFibexElementRefConditional AddNew()
        {
            // Created through the factory so that a replaced factory decides the concrete type
            // added here.
            IFibexElementRefConditional result = V4xxMain.Factory.CreateFibexElementRefConditional();
            this.Add(result);
            return result;
        }

        /// <summary>
        /// Inserts an element of type <see cref="IFibexElementRefConditional">IFibexElementRefConditional</see>
        /// into the collection.
        /// </summary>
        /// <param name="index">Index at which the element is inserted.</param>
        /// <param name="item">The object to be inserted.</param>
        public void Insert(int index, IFibexElementRefConditional item)
        {
            // Parent is assigned after insertion, so a failing insert leaves the item's parent
            // unchanged.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
