namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implementation of type CompositeNetworkRepresentationCollection represents a collection of objects of type CompositeNetworkRepresentation.
    /// </summary>
    public class CompositeNetworkRepresentationCollection : AutosarObjectCollection<ICompositeNetworkRepresentation>, ICompositeNetworkRepresentationCollection
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CompositeNetworkRepresentationCollection()
            : base()
        {
        }

        /// <summary>
        /// Constructor, that takes a parent element.
        /// </summary>
        /// <param name="parent">The parent object of this collection.</param>
        public CompositeNetworkRepresentationCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Indexer property to get child with given name.
        /// </summary>
        /// <param name="shortName">short name of child to search</param>
        /// <returns>Found child or null</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject o;
                // Returns the first match in collection order, so with duplicate short names the
                // earlier item wins.
                foreach (ICompositeNetworkRepresentation item in this)
                {
                    o = item[shortName];
                    if (o != null)
                    {
                        return o;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Adds an item to the collection and sets the parent.
        /// </summary>
        /// <param name="item">The item, which shall be added.</param>
        public new void Add(ICompositeNetworkRepresentation item)
        {
            base.Add(item);
            // The parent is the collection itself, not the object that owns the collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new object and adds it to the collection.
        /// </summary>
        /// <returns>The new created object.</returns>
        public ICompositeNetworkRepresentation AddNew()
        {
            // The new object is created through the shared factory, so a replaced factory controls
            // the concrete type.
            ICompositeNetworkRepresentation newObject = V4xxMain.Factory.CreateCompositeNetworkRepresentation();
            Add(newObject);

            return newObject;
        }

        /// <summary>
        /// Inserts an item to the collection at the specified index and sets the parent.
        /// </summary>
        /// <param name="index">Index at which item should be inserted.</param>
        /// <param name="item">Value of the item that should be inserted.</param>
        public new void Insert(int index, ICompositeNetworkRepresentation item)
        {
            base.Insert(index, item);
            // Inserting re-parents the item to this collection, just as Add does.
            item.ParentElement = this;
        }
    }
}
