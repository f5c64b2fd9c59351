namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using Foundation;
    using Foundation.Implementation;

    /// <summary>
    /// Represents the collection of EcucDestinationUriPolicy_Reference objects.
    /// </summary>
    public class EcucDestinationUriPolicy_ReferencesCollection : AutosarObjectCollection<IEcucDestinationUriPolicy_Reference>, IEcucDestinationUriPolicy_ReferencesCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucDestinationUriPolicy_ReferencesCollection" /> class.
        /// </summary>
        public EcucDestinationUriPolicy_ReferencesCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EcucDestinationUriPolicy_ReferencesCollection" /> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public EcucDestinationUriPolicy_ReferencesCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets an element by its name.
        /// </summary>
        public IEcucDestinationUriPolicy_Reference this[string shortName]
        {
            // First item with an equal short name is returned; null when none matches.
            get
            {
                foreach(IEcucDestinationUriPolicy_Reference item in this)
                {
                    // Equality is ordinal and case-sensitive; a null key only finds items with a
                    // null ShortName.
                    if(item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            set
            {
                // Only the first match is handled, then the method returns; with duplicates the
                // rest remain.
                for(int i = 0; i < Count; i++)
                {
                    if(this[i].ShortName == shortName)
                    {
                        if(value != null)
                        {
                            // Replaced reference keeps the old item's index.
                            this[i] = value;
                            // The new item is linked to this list after it is stored.
                            value.ParentElement = this;
                        }
                        else
                        {
                            // A null value for an existing name removes that reference.
                            this.RemoveAt(i);
                        }

                        return;
                    }
                }

                if(value != null)
                {
                    // A new name appends at the end; the stored item's own ShortName is not
                    // aligned with the key.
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
            where TSub : class, IEcucDestinationUriPolicy_Reference
        {
            // Returns a new view restricted to references of type TSub, backed by this list.
            return new AutosarObjectChoiceSubcollection<TSub, IEcucDestinationUriPolicy_Reference>(this);
        }

        /// <summary>
        /// Adds an <see cref="EcucDestinationUriPolicy_Reference"/> object to the end of the <see cref="EcucDestinationUriPolicy_ReferencesCollection"/>.
        /// </summary>
        /// <param name="item">The object to be added to the end of the <see cref="EcucDestinationUriPolicy_ReferencesCollection"/>.</param>
        public void Add(IEcucDestinationUriPolicy_Reference item)
        {
            // Adding always links the reference's ParentElement to this list; a null item fails on
            // that assignment.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an instance of type and adds it to the end of the <see cref="EcucDestinationUriPolicy_ReferencesCollection"/>.
        /// </summary>
        ///<param name="shortName"></param>
        public TT AddNew<TT>(string shortName = null) where TT : class, IEcucDestinationUriPolicy_Reference
        {
            // The factory gets the name, and it is set again after adding so the item already has
            // its parent.
            TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucChoiceReferenceDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ReferencesCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucChoiceReferenceDef AddNewEcucChoiceReferenceDef(string shortName = null)
        {
            // Kind-specific creators all create unnamed, add to set the parent, then apply a
            // non-null short name.
            IEcucChoiceReferenceDef newItem = V4xxMain.Factory.CreateEcucChoiceReferenceDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucForeignReferenceDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ReferencesCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucForeignReferenceDef AddNewEcucForeignReferenceDef(string shortName = null)
        {
            IEcucForeignReferenceDef newItem = V4xxMain.Factory.CreateEcucForeignReferenceDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucInstanceReferenceDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ReferencesCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucInstanceReferenceDef AddNewEcucInstanceReferenceDef(string shortName = null)
        {
            IEcucInstanceReferenceDef newItem = V4xxMain.Factory.CreateEcucInstanceReferenceDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucReferenceDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ReferencesCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucReferenceDef AddNewEcucReferenceDef(string shortName = null)
        {
            IEcucReferenceDef newItem = V4xxMain.Factory.CreateEcucReferenceDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucSymbolicNameReferenceDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ReferencesCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucSymbolicNameReferenceDef AddNewEcucSymbolicNameReferenceDef(string shortName = null)
        {
            IEcucSymbolicNameReferenceDef newItem = V4xxMain.Factory.CreateEcucSymbolicNameReferenceDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Creates a new instance of type EcucUriReferenceDef and adds it to the end of the <see cref="EcucDestinationUriPolicy_ReferencesCollection"/>.
        /// </summary>
        /// <param name="shortName"></param>
        public IEcucUriReferenceDef AddNewEcucUriReferenceDef(string shortName = null)
        {
            IEcucUriReferenceDef newItem = V4xxMain.Factory.CreateEcucUriReferenceDef(null);
            Add(newItem);
            if (shortName != null)
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }

        /// <summary>
        /// Inserts an <see cref="EcucDestinationUriPolicy_Reference"/> object into the <see cref="EcucDestinationUriPolicy_ReferencesCollection"/> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which value should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert(int index, IEcucDestinationUriPolicy_Reference item)
        {
            // Inserted references get the same parent link as appended ones.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface member forwarding to the base Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
