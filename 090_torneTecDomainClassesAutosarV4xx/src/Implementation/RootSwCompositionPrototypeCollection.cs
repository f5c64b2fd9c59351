namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    ///Class for collecting instances of <see cref="IRootSwCompositionPrototype"/>
    /// </summary>
    public class RootSwCompositionPrototypeCollection : AutosarObjectCollection<IRootSwCompositionPrototype>, IRootSwCompositionPrototypeCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RootSwCompositionPrototypeCollection"/> class without an AUTOSAR parent object.
        /// </summary>
        public RootSwCompositionPrototypeCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RootSwCompositionPrototypeCollection"/> class.
        /// </summary>
        /// <param name="parent">The AUTOSAR parent object.</param>
        public RootSwCompositionPrototypeCollection(IAutosarObjectBase parent) : base(parent) { }
        /// <summary>
        /// Gets the instance of <see cref="IRootSwCompositionPrototype"/> matching the specified short name.
        /// </summary>
        /// <param name="shortName">The short name of the object to return.</param>
        /// <returns>The object with the specified short name.</returns>
        public IRootSwCompositionPrototype this[string shortName]
        {
            // The lookup is a linear scan that returns the first element whose short name equals
            // the key, so a duplicate short name further on is never found; no match, or a null
            // key against named elements, gives null.
            get
            {
                foreach (IRootSwCompositionPrototype element in this)
                {
                    if (element.ShortName == shortName)
                    {
                        return element;
                    }
                }
                return null;
            }
            set
            {
                // Setting by short name replaces the first match in place and keeps its index; a
                // null value removes that match instead, and a null value with no match leaves the
                // collection unchanged.
                for (var i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The parent is set again after the indexed replacement because only
                            // Add and Insert in this class set it themselves.
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                // With no match the value is appended at the end; the value's own short name is
                // not checked against the key, so a later lookup by the key can miss it.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Adds the specified instance of <see cref="IRootSwCompositionPrototype"/> to the <see cref="IRootSwCompositionPrototypeCollection"/>.
        /// </summary>
        /// <param name="item">The instance of <see cref="IRootSwCompositionPrototype" /> to add.</param>
        public void Add(IRootSwCompositionPrototype item)
        {
            base.Add(item);
            // The parent link is set after the base add, so a null item fails in the base call, or
            // at the latest here.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance of <see cref="IRootSwCompositionPrototype"/> and adds it to the <see cref="IRootSwCompositionPrototypeCollection"/>.
        /// </summary>
        /// <param name="shortName">The short name of the new instance.</param>
        /// <returns>The new instance.</returns>
        public IRootSwCompositionPrototype AddNew(string shortName = null)
        {
            // The new element is added before its short name is set, so it is already in the
            // collection and has this collection as parent when the name is assigned.
            IRootSwCompositionPrototype result = V4xxMain.Factory.CreateRootSwCompositionPrototype();
            Add(result);
            if (shortName != null)
            {
                result.ShortName = shortName;
            }
            return result;
        }

        /// <summary>
        /// Inserts a new instance of <see cref="IRootSwCompositionPrototype"/> to the <see cref="IRootSwCompositionPrototypeCollection"/>.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The instance.</param>
        public void Insert(int index, IRootSwCompositionPrototype item)
        {
            base.Insert(index, item);
            // Inserting sets the parent just as Add does, so elements placed by index are owned by
            // this collection too.
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorting is reached only through the ISortableCollection interface.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
