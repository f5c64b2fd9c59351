namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a list of diagnostic IUMPR group identifiers.
    /// </summary>
    public class DiagnosticIumprGroupIdentifierCollection : AutosarObjectCollection<IDiagnosticIumprGroupIdentifier>, IDiagnosticIumprGroupIdentifierCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticIumprGroupIdentifierCollection"/> class.
        /// </summary>
        public DiagnosticIumprGroupIdentifierCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DiagnosticIumprGroupIdentifierCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent of this collection.</param>
        public DiagnosticIumprGroupIdentifierCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets a referrable object from the elements of this list by its short name.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Elements are searched in list order, and the first one whose short-name lookup
                // gives a non-null result wins, so a duplicate short name in a later element stays
                // hidden.
                foreach (IAutosarObject item in this)
                {
                    IAutosarReferrableObject val = item[shortName];
                    if (val != null)
                    {
                        return val;
                    }
                }
                // Null means no element resolved the name; an empty list always gives null.
                return null;
            }
        }

        /// <summary>
        /// Adds an element at the end of the list.
        /// </summary>
        /// <param name="item">The object to be added.</param>
        public void Add(IDiagnosticIumprGroupIdentifier item)
        {
            // The item is stored first and only then re-parented, so a null item reaches the base
            // call before its ParentElement is touched.
            base.Add(item);
            // Every element added through this method points back to this list as its parent.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element at the end of the list.
        /// </summary>
        /// <returns>The new object to be added.</returns>
        public IDiagnosticIumprGroupIdentifier AddNew()
        {
            // The new element comes from the shared factory rather than a constructor, so its
            // concrete type is whatever that factory produces.
            IDiagnosticIumprGroupIdentifier item = V4xxMain.Factory.CreateDiagnosticIumprGroupIdentifier();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an element into the list at the specified index.
        /// </summary>
        /// <param name="index">The index at which the element will be inserted.</param>
        /// <param name="item">The object to be inserted.</param>
        public void Insert(int index, IDiagnosticIumprGroupIdentifier item)
        {
            base.Insert(index, item);
            // Parentage is set the same way as in Add, so inserting at any position leaves the
            // element with this list as its parent.
            item.ParentElement = this;
        }
    }
}
