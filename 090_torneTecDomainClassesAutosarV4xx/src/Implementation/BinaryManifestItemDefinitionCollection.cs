namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;

    #endregion Using Directives

    /// <summary>
    /// Collection of elements of type 'IBinaryManifestItemDefinition'.
    /// </summary>
    public class BinaryManifestItemDefinitionCollection : AutosarObjectCollection<IBinaryManifestItemDefinition>, IBinaryManifestItemDefinitionCollection
    {
        /// <summary>
        /// Constructor of BinaryManifestItemDefinitionCollection.
        /// </summary>
        public BinaryManifestItemDefinitionCollection() : base()
        {
		}

        /// <summary>
        /// Constructor of BinaryManifestItemDefinitionCollection.
        /// </summary>
        public BinaryManifestItemDefinitionCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #region IList<IBinaryManifestItemDefinition> Member

        /// <summary>
        /// Get or set element by its ShortName.
        /// </summary>
        /// <param name="shortName">The short name of the element.</param>
        /// <returns>The element with the given short name.</returns>
        public new IBinaryManifestItemDefinition this[string shortName]
        {
            get
            {
                // This is a linear scan that returns the first item whose short name matches, or
                // null. Short names are compared with ordinal string equality.
                foreach (IBinaryManifestItemDefinition item in this)
                {
                    if (item.ShortName == shortName) return item;
                }
                return null;
            }
            set
            {
                // The setter replaces the first match in place, keeping its index. Assigning null
                // removes that match, and only that one. When there is no match, a non-null value
                // is appended and a null value does nothing.
                for (int i = 0; i < Count; i++)
                {
                    if (base[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[i] = value;
                            // The parent is set to the collection itself, not to its owning
                            // element. The same applies to Add and Insert.
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Add an IBinaryManifestItemDefinition and sets its ParentElement.
        /// </summary>
        /// <param name="item">The value to be added.</param>
        public new void Add(IBinaryManifestItemDefinition item)
        {
            base.Add(item);
            // The item is added before its parent is assigned, so a null item fails at this line
            // after the base Add has already run.
            item.ParentElement = this;
        }
        #endregion

        #region BinaryManifestItemDefinitionCollection Member
        /// <summary>
        /// Add new element.
        /// </summary>
        /// <param name="shortName">Optional argument. If provided, the given shortName is used. null otherwise.</param>
        /// <returns>The new element.</returns>
        public IBinaryManifestItemDefinition AddNew(string shortName = null)
        {
            // The element comes from the factory rather than a constructor, so the concrete type
            // is decided by V4xxMain.Factory. The short name is assigned only after the item is
            // parented.
            IBinaryManifestItemDefinition item = V4xxMain.Factory.CreateBinaryManifestItemDefinition();
            Add(item);

            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        #endregion

        #region IList<IBinaryManifestItemDefinition> Member

        /// <summary>
        /// Inserts an IBinaryManifestItemDefinition at the given index and sets its ParentElement.
        /// </summary>
        /// <param name="index">The zero-based index at which value should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public new void Insert(int index, IBinaryManifestItemDefinition item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
