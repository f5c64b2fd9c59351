namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// FlexrayCommunicationControllerConditionalCollection implementation.
    /// </summary>
    [CLSCompliant(false)]
    public class FlexrayCommunicationControllerConditionalCollection : AutosarObjectCollection<IFlexrayCommunicationControllerConditional>, IFlexrayCommunicationControllerConditionalCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayCommunicationControllerConditionalCollection"/> class.
        /// </summary>
        public FlexrayCommunicationControllerConditionalCollection()
        {
        }
            
         /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayCommunicationControllerConditionalCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public FlexrayCommunicationControllerConditionalCollection(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        #region Overrides

        /// <summary>
        /// Gets the element with <paramref name="shortName"/> in the list.
        /// </summary>
        /// <value>
        /// Returns the <see cref="IAutosarReferrableObject"/> object of a <see cref="IFlexrayCommunicationControllerConditional"/> with a specific <paramref name="shortName"/>.
        /// </value>
        /// <param name="shortName">The short name to be searched for.</param>
        public IAutosarReferrableObject this[string shortName]
        {
            // Searches each conditional in list order and returns the first non-null hit, so when
            // two conditionals hold the same short name the earlier one wins. An empty collection,
            // or a name found nowhere, yields null.
            get
            {
                IAutosarReferrableObject referrableObject;
                foreach (IFlexrayCommunicationControllerConditional item in this)
                {
                    // The lookup is delegated to each item's own short-name indexer, so this finds
                    // elements nested inside a conditional, not the conditional itself.
                    referrableObject = item[shortName];
                    if (referrableObject != null)
                    {
                       return referrableObject; 
                    }
                }

                return null;
            }
        }
        
        #endregion
        #region IFlexrayCommunicationControllerConditionalCollection
        /// <summary>
        /// Adds the object specified by <paramref name="item"/> to the collection.
        /// </summary>
        /// <param name="item">The object to add.</param>
        public void Add(IFlexrayCommunicationControllerConditional item)
        {
            ((List<IFlexrayCommunicationControllerConditional>)this).Add(item);
            // The parent link is set only after the item is in the list. A null item is stored
            // first and then throws here, which leaves the null entry in the collection.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new object of <see cref="IFlexrayCommunicationControllerConditional"/> et element by this method.
        /// </summary>
        /// <returns>Newly created object of <see cref="IFlexrayCommunicationControllerConditional"/>.</returns>
        public IFlexrayCommunicationControllerConditional AddNew()
        {
            // New items come from the shared factory rather than a constructor, so whatever the
            // factory sets up applies here too.
            IFlexrayCommunicationControllerConditional item = V4xxMain.Factory.CreateFlexrayCommunicationControllerConditional();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an item to the <see cref="FlexrayCommunicationControllerConditionalCollection"/> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
        /// <param name="item">The <see cref="IFlexrayCommunicationControllerConditional"/> object to insert into the <see cref="FlexrayCommunicationControllerConditionalCollection"/>.</param>
        public void Insert(int index, IFlexrayCommunicationControllerConditional item)
        {
            ((List<IFlexrayCommunicationControllerConditional>)this).Insert(index, item);
            // Insertion has to set the parent just as Add does, otherwise an item put in at an
            // index would have no parent link.
            item.ParentElement = this;
        }
         #endregion
    }
}
