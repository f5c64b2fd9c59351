namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Generated type that represents an AUTOSAR object collection.
    /// This meta-class represents a reference to any referrable object defined in a given software cluster.
    /// </summary>
    public class UcmDescriptionObjectRefCollection : AutosarObjectCollection<IUcmDescriptionObjectRef>, IUcmDescriptionObjectRefCollection  {
        /// <summary>
        /// Initializes a new instance of the <see cref="UcmDescriptionObjectRefCollection"/> class.
        /// </summary>
        public UcmDescriptionObjectRefCollection() {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="UcmDescriptionObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent of the collection.</param>
        public UcmDescriptionObjectRefCollection(IAutosarObjectBase parent) : base(parent) {
        }

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(IUcmDescriptionObjectRef item) {
            base.Add(item);
            // The parent is set after the base add; a null item throws here.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new object and adds it.
        /// </summary>
        public IUcmDescriptionObjectRef AddNew() {
            // Created without a parent; Add gives it this collection as parent, and the target and
            // Dest stay unset.
            IUcmDescriptionObjectRef result = new UcmDescriptionObjectRef();
            Add(result);
            return result;
        }

        /// <summary>
        /// Inserts the specified item.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, IUcmDescriptionObjectRef item) {
            base.Insert(index, item);
            // Inserted items are reparented the same way as added ones.
            item.ParentElement = this;
        }
    }
}
