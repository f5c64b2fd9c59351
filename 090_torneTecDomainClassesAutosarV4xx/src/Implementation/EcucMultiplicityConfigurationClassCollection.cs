namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implements a collection of <see cref="EcucMultiplicityConfigurationClass"/> objects.
    /// </summary>
    public class EcucMultiplicityConfigurationClassCollection : AutosarObjectCollection<IEcucMultiplicityConfigurationClass>, IEcucMultiplicityConfigurationClassCollection
    {
        #region Constructors

        /// <summary>
        /// Constructor without parent.
        /// </summary>
        public EcucMultiplicityConfigurationClassCollection()
            : base()
        {
            // Generated code, implementation not required
        }

        /// <summary>
        /// Constructor with parent.
        /// </summary>
        /// <param name="parent">Parent object (containing collection).</param>
        public EcucMultiplicityConfigurationClassCollection(
            IAutosarObjectBase parent)
            : base(parent)
        {
            // Generated code, implementation not required
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds an <see cref="EcucMultiplicityConfigurationClass"/> to this collection. The <c>ParentElement</c>
        /// is set to this collection implicitly.
        /// </summary>
        /// <param name="item"><see cref="EcucMultiplicityConfigurationClass"/> to be added.</param>
        public new void Add(IEcucMultiplicityConfigurationClass item)
        {
            // This collection has no short-name indexer, because its items are not referrable.
            base.Add(item);

            // The item's parent becomes the collection, as in the other collection class.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an empty <see cref="EcucMultiplicityConfigurationClass"/>. The new object is
        /// added to the collection.
        /// </summary>
        /// <returns>Returns created and added object.</returns>
        public IEcucMultiplicityConfigurationClass AddNew()
        {
            // The new item is created without a parent; Add then sets the collection as its
            // parent.
            IEcucMultiplicityConfigurationClass item = V4xxMain.Factory.CreateEcucMultiplicityConfigurationClass();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an <see cref="EcucMultiplicityConfigurationClass"/> to this collection. The <c>ParentElement</c>
        /// is set to this collection implicitly.
        /// </summary>
        /// <param name="index">Insertion index.</param>
        /// <param name="item"><see cref="EcucMultiplicityConfigurationClass"/> to be inserted.</param>
        public new void Insert(int index, IEcucMultiplicityConfigurationClass item)
        {
            base.Insert(index, item);

            // The item is parented to the collection after it is inserted at the given index.
            item.ParentElement = this;
        }

        #endregion
    }
}
