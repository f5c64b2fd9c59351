namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// List of variant-aware composition references; every element added through this class gets
    /// the collection as its parent element.
    /// </summary>
    public class CompositionSwComponentTypeRefConditionalCollection : AutosarObjectCollection<ICompositionSwComponentTypeRefConditional>, ICompositionSwComponentTypeRefConditionalCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompositionSwComponentTypeRefConditionalCollection" /> class.
        /// </summary>
        public CompositionSwComponentTypeRefConditionalCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositionSwComponentTypeRefConditionalCollection" /> class with the given parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <exception cref="System.ArgumentNullException">It is thrown if the value of parameter parent is null.</exception>
        public CompositionSwComponentTypeRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets the referrable object with the specified short name.
        /// </summary>
        /// <returns>
        /// The <see cref="IAutosarReferrableObject" />. If no such object exists, null is returned.
        /// </returns>
        /// <param name="shortName">Short name of the referrable object.</param>
        public IAutosarReferrableObject this[string shortName]
        {
            // Elements have no short name of their own, so lookup delegates to each element, that
            // is to its variation point, and returns the first non-null hit.
            get
            {
                foreach (ICompositionSwComponentTypeRefConditional item in this)
                {
                    IAutosarReferrableObject result = item[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Adds an item to the end of the list.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public void Add(ICompositionSwComponentTypeRefConditional item)
        {
            // The base add runs first, then the item is re-parented; a null item fails on the
            // parent assignment.
            base.Add(item);

            item.ParentElement = this;
        }

        /// <summary>
        /// Instantiates a new element of type ICompositionSwComponentTypeRefConditional, adds it to the end of the list and and introduces it in the 
        /// instance-of role 'CompositionSwComponentTypeRefs'.
        /// </summary>
        /// <returns>The newly instantiated element.</returns>
        public ICompositionSwComponentTypeRefConditional AddNew()
        {
            // The new element is created without a variation point; callers add one through
            // CreateVariationPoint when needed.
            ICompositionSwComponentTypeRefConditional newInstance = V4xxMain.Factory.CreateCompositionSwComponentTypeRefConditional();
            this.Add(newInstance);
            return newInstance;
        }

        /// <summary>
        /// Inserts an item to this list at the specified index.
        /// </summary>
        /// <param name="index">Zero-based index.</param>
        /// <param name="item">The item to be inserted.</param>
        public void Insert(int index, ICompositionSwComponentTypeRefConditional item)
        {
            // An index outside 0..Count is rejected by the base list before the parent is changed.
            base.Insert(index, item);

            item.ParentElement = this;
        }
    }
}
