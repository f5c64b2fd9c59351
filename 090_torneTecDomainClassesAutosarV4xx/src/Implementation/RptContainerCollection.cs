namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// A collection of <see cref="IRptContainer"/> objects
    /// </summary>
    public class RptContainerCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IRptContainer> , IRptContainerCollection
    {
            /// <summary>
            /// Default constructor
            /// </summary>
            public RptContainerCollection()
            {
    
            }
    
            /// <summary>
            /// <see cref="torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectBase"/>
            /// </summary>
            public RptContainerCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base (parent)
            {
    
            }
    
            /// <summary>
            /// Gets/Sets the collection item with the given short name
            /// </summary>
            /// <param name="shortName">The short name of the item to be get or set</param>
            /// <returns>Null (Nothing in Visual Basic) if no item with the given short name was found</returns>
            public IRptContainer this[string shortName]
            {
                get
                {
                    // Items are compared by ShortName with ordinal string equality, and the first
                    // match in collection order wins, so duplicate names hide later entries.
                    System.Collections.Generic.IEnumerator<IRptContainer> enumerator = GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        IRptContainer item = enumerator.Current;
                        if (item.ShortName == shortName)
                        {
                            return item;
                        }
                    }
                    // A missing name gives null rather than an exception, and a null shortName
                    // matches only items whose ShortName is null.
                    return null;
                }
                set
                {
                    for (int index = 0; index < Count; index++)
                    {
                        // Only the first item with a matching name is replaced or removed; later
                        // duplicates stay in place.
                        if (this[index].ShortName == shortName)
                        {
                            if (value != null)
                            {
                                this[index] = value;
                                value.ParentElement = this;
                            }
                            else
                            {
                                // Assigning null to an existing name removes that entry, so this
                                // setter also serves as a remove-by-name.
                                this.RemoveAt(index);
                            }
                            return;
                        }
                    }
    
                    // Assigning null to an unknown name does nothing; a non-null value is appended
                    // at the end.
                    if (value != null)
                    {
                        Add(value);
                        value.ParentElement = this;
                    }
                }
            }
    
            /// <summary>
            /// Adds a <see cref="IRptContainer"/> item to the collection
            /// </summary>
            /// <param name="item">An <see cref="IRptContainer"/> item</param>
            /// <remarks>The item's parent will be set to this collection</remarks>
            public new void Add(IRptContainer item)
            {
                base.Add(item);
                item.ParentElement = this;
            }
    
            /// <summary>
            /// Adds a new <see cref="IRptContainer"/> object to the collection
            /// </summary>
            /// <param name="shortName">Optional: if no empty string or null is passed, instead of the default name the given name is set as ShortName</param>
            /// <returns>A new <see cref="IRptContainer"/> object</returns>
            public IRptContainer AddNew(string shortName = null)
            {
                // The item is added before the name is set, so it already has this collection as
                // its parent when ShortName changes.
                IRptContainer item = V4xxMain.Factory.CreateRptContainer(null);
                Add(item);
                // Only null keeps the default name; an empty string is still assigned as
                // ShortName.
                if (shortName != null)
                {
                    item.ShortName = shortName;
                }
                return item;
            }
    
            /// <summary>
            /// Inserts a <see cref="IRptContainer"/> item to the given position
            /// </summary>
            /// <param name="index">Position of the <see cref="IRptContainer"/> item in the collection</param>
            /// <param name="item">An <see cref="IRptContainer"/> item</param>
            /// <remarks>The item's parent will be set to this collection</remarks>
            public new void Insert(int index, IRptContainer item)
            {
                // The parent is set only after the base insert succeeds, so an invalid index
                // leaves the item's parent unchanged.
                base.Insert(index, item);
                item.ParentElement = this;
            }

            /// <summary>
            /// Sorts the elements of a sequence using the type-specific comparer
            /// </summary>
            void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
            {
                base.Sort();
            }
        }
        }
