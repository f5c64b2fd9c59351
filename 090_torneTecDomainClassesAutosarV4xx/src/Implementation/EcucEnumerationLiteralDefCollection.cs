namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of type <see cref="EcucEnumerationLiteralDef"/>.
    /// </summary>
    public class EcucEnumerationLiteralDefCollection : Foundation.Implementation.AutosarObjectCollection<IEcucEnumerationLiteralDef>, IEcucEnumerationLiteralDefCollection
    {
        #region Constructor

        /// <summary>
        /// Default constructor of <see cref="EcucEnumerationLiteralDefCollection"/>.
        /// </summary>
        public EcucEnumerationLiteralDefCollection()
        {
        }

        /// <summary>
        /// This constructor is needed because a default one already exists. Without this constructor the
        /// factory method creates objects 'only' with the default constructor. So it is not possible to create objects
        /// with "Parent" property initialized.
        /// </summary>
        /// <param name="parent">Parent for this collection element.</param>
        public EcucEnumerationLiteralDefCollection(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region IXxxCollection overlay (for short name handling)

        /// <summary>
        /// Gets or sets the element corresponding to the passed short name.
        /// </summary>
        public IEcucEnumerationLiteralDef this[string shortName]
        {
            get
            {
                // A linear scan that returns the first match on an exact, case-sensitive
                // comparison; when short names are duplicated, later items are unreachable.
                foreach (IEcucEnumerationLiteralDef item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            set
            {
                // Replaces or removes only the first item with this short name.
                for (int i = 0; i < this.Count; ++i)
                {
                    if (base[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replaced item's ParentElement is left unchanged.
                            base[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null removes the matching item; if no item matches,
                            // assigning null has no effect.
                            this.RemoveAt(i);
                        }

                        return;
                    }
                }

                // The new value is added without checking that its own ShortName matches the key.
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds the given object to the collection.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public void Add(IEcucEnumerationLiteralDef item)
        {
            // A null item is passed to the base list before the ParentElement assignment on the
            // next line dereferences it.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new object of type <see cref="EcucEnumerationLiteralDef"/> within this collection.
        /// </summary>
        /// <param name="shortName">The optional short name of the new element.</param>
        /// <returns>The newly created object.</returns>
        public IEcucEnumerationLiteralDef AddNew(string shortName = null)
        {
            // The element is created without a parent; Add then sets the collection as its parent.
            IEcucEnumerationLiteralDef item = V4xxMain.Factory.CreateEcucEnumerationLiteralDef(null);
            Add(item);
            if (shortName != null)
            {
                // The short name is assigned after the element has been added, so the element
                // already has its parent when the name is set.
                item.ShortName = shortName;
            }

            return item;
        }

        /// <summary>
        /// Inserts the specified item at the specified index.
        /// </summary>
        /// <param name="index">The index, the item should be inserted at.</param>
        /// <param name="item">The item to be inserted / added.</param>
        public void Insert(int index, IEcucEnumerationLiteralDef item)
        {
            // The parent is set after insertion, matching Add, so the item is already in the list
            // when its parent link changes.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
