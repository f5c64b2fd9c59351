namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using Foundation;
    using Foundation.Implementation;

    /// <summary>
    /// Represents the collection of EcucDestinationUriPolicy_Container objects.
    /// </summary>
    public class EcucDestinationUriPolicy_ContainersCollection : AutosarObjectCollection<IEcucDestinationUriPolicy_Container>, IEcucDestinationUriPolicy_ContainersCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucDestinationUriPolicy_ContainersCollection" /> class.
        /// </summary>
        public EcucDestinationUriPolicy_ContainersCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EcucDestinationUriPolicy_ContainersCollection" /> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public EcucDestinationUriPolicy_ContainersCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets an element by its name.
        /// </summary>
        public IEcucDestinationUriPolicy_Container this[string shortName]
        {
            // Lookup is a linear scan in list order, so with duplicate short names the first match
            // wins; a miss returns null, never throws.
            get
            {
                foreach(IEcucDestinationUriPolicy_Container item in this)
                {
                    // Comparison is ordinal and case-sensitive via string ==; a null shortName
                    // matches only items whose ShortName is null.
                    if(item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            set
            {
                // Only the first item with a matching short name is replaced or removed; later
                // duplicates stay in place.
                for(int i = 0; i < Count; i++)
                {
                    if(this[i].ShortName == shortName)
                    {
                        if(value != null)
                        {
                            // Replacing keeps the position of the old item, so order-dependent
                            // output is unchanged by a rename-free swap.
                            this[i] = value;
                            // The parent link is set after the slot is filled, so the incoming
                            // item always ends up pointing at this collection.
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null to an existing name removes that item; Count shrinks
                            // by one and the loop exits immediately after.
                            this.RemoveAt(i);
                        }

                        // Returning here skips the append below, so a set never both replaces and
                        // adds.
                        return;
                    }
                }

                // A name that is not present plus a null value is a no-op rather than an error.
                if(value != null)
                {
                    // An unknown name appends at the end; the value's own ShortName is not checked
                    // against the key used here.
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the object collection of given type.
        /// </summary>
        /// <typeparam name="TSub"></typeparam>
        /// <returns></returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IEcucDestinationUriPolicy_Container
        {
            // The subcollection is a new filtered view over this list on every call, holding only
            // items of type TSub.
            return new AutosarObjectChoiceSubcollection<TSub, IEcucDestinationUriPolicy_Container>(this);
        }

        /// <summary>
        /// Adds an <see cref="EcucDestinationUriPolicy_Container"/> object to the end of the <see cref="EcucDestinationUriPolicy_ContainersCollection"/>.
        /// </summary>
        /// <param name="item">The object to be added to the end of the <see cref="EcucDestinationUriPolicy_ContainersCollection"/>.</param>
        public void Add(IEcucDestinationUriPolicy_Container item)
        {
            // The item joins the list before its parent is set; a null item reaches the base first
            // and the parent assignment then fails.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an instance of type and adds it to the end of the <see cref="EcucDestinationUriPolicy_ContainersCollection"/>.
        /// </summary>
        ///<param name="shortName"></param>
        public TT AddNew<TT>(string shortName = null) where TT : class, IEcucDestinationUriPolicy_Container
        {
            // The factory receives the short name, and it is set again after the item is in the
            // list, so naming happens with the parent already assigned.
            TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            Add(newItem);
            // A null shortName leaves whatever name the factory gave the new item.
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucChoiceContainerDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ContainersCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucChoiceContainerDef AddNewEcucChoiceContainerDef(string shortName = null)
        {
            // The typed creators pass null to the factory and name the item only after adding it,
            // so naming happens with the parent link in place.
            IEcucChoiceContainerDef newItem = V4xxMain.Factory.CreateEcucChoiceContainerDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucParamConfContainerDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ContainersCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucParamConfContainerDef AddNewEcucParamConfContainerDef(string shortName = null)
        {
            IEcucParamConfContainerDef newItem = V4xxMain.Factory.CreateEcucParamConfContainerDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Inserts an <see cref="EcucDestinationUriPolicy_Container"/> object into the <see cref="EcucDestinationUriPolicy_ContainersCollection"/> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which value should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert(int index, IEcucDestinationUriPolicy_Container item)
        {
            // Insert follows the same order as Add: position in the list first, then the parent
            // link.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface member so sorting through ISortableCollection reaches the base list's
        /// own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
