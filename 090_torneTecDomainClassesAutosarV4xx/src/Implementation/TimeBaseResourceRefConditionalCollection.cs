namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implementation of TimeBaseResourceRefConditionalCollection interface.
    /// </summary>
    public class TimeBaseResourceRefConditionalCollection : AutosarObjectCollection<ITimeBaseResourceRefConditional>, ITimeBaseResourceRefConditionalCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeBaseResourceRefConditionalCollection"/> class.
        /// </summary>
        public TimeBaseResourceRefConditionalCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeBaseResourceRefConditionalCollection"/> class.
        /// </summary>
        /// <param name="parent"> Reference to the object which contains this
        /// object, can be <c>null</c> if the object has no parent.</param>
        public TimeBaseResourceRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region IReferrableCollection members

        /// <summary>
        /// Gets the element with the specified AR identifier.
        /// </summary>
        /// <param name="shortName">The AR identifier of the element.</param>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {

                // Searches each element in collection order and returns the first match, so a
                // duplicate short name later in the list is never found.
                foreach (IAutosarObject i in this)
                {
                    IAutosarReferrableObject element = i[shortName];
                    if (element != null)
                    {
                        return element;
                    }

                }

                // Null is returned both for an empty collection and for no match.
                return null;

            }
        }
        #endregion

        #region ITimeBaseResourceRefConditionalCollection methods

        /// <summary>
        /// Adds a new element to the end of the collection of ITimeBaseResourceRefConditional elements.
        /// </summary>
        /// <remarks>
        /// Sub-element's <see cref="IAutosarObjectBase.Parent"/> property will be
        /// set to the given object automatically.
        /// </remarks>
        public new void Add(ITimeBaseResourceRefConditional item)
        {
            // Added first, then re-parented; a null item makes the parent assignment throw after
            // it is already in the collection.
            base.Add(item);
            item.ParentElement = this;
        }


        /// <summary>
        /// Creates an <see cref="ITimeBaseResourceRefConditional"/> object, and appends it to the end of the collection.
        /// </summary>
        public ITimeBaseResourceRefConditional AddNew()
        {
            ITimeBaseResourceRefConditional obj = V4xxMain.Factory.CreateTimeBaseResourceRefConditional();
            // Uses the overriding Add so the new object gets this collection as its parent.
            this.Add(obj);
            return obj;
        }

        /// <summary>
        /// Inserts an element into the collection at the specified index (index starts at 0).
        /// </summary>
        /// <remarks>
        /// Sub-element's <see cref="IAutosarObjectBase.Parent"/> property will be
        /// set to the given object automatically.
        /// </remarks>
        public new void Insert(int index, ITimeBaseResourceRefConditional item)
        {
            base.Insert(index, item);
            // Same order as Add: inserted by the base, then re-parented, so a null item throws
            // after insertion.
            item.ParentElement = this;
        }
        #endregion

    }
}
