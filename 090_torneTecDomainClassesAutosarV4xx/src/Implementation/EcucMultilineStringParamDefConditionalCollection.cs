namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implements a collection of <see cref="EcucMultilineStringParamDefConditional"/> objects.
    /// </summary>
    public class EcucMultilineStringParamDefConditionalCollection : AutosarObjectCollection<IEcucMultilineStringParamDefConditional>, IEcucMultilineStringParamDefConditionalCollection, IReferrableCollection
    {
        #region Constructors

        /// <summary>
        /// Constructor without parent.
        /// </summary>
        public EcucMultilineStringParamDefConditionalCollection()
            : base()
        {
            // Generated code, implementation not required
        }

        /// <summary>
        /// Constructor with parent.
        /// </summary>
        /// <param name="parent">Parent object (containing collection).</param>
        public EcucMultilineStringParamDefConditionalCollection(
            IAutosarObjectBase parent)
            : base(parent)
        {
            // Generated code, implementation not required
        }

        #endregion

        #region Methods

        /// <summary>
        /// Serves as intelligent accessor to direct children objects. Allows to access these objects using
        /// an <c>ArPackage.ShortName</c> as search criterion.
        /// </summary>
        /// <param name="shortName">ShortName of direct child object to be returned.</param>
        /// <value>
        /// Returns the direct child object that fits to the <c>shortName</c> parameter.
        /// </value>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (var collectionItem in this)
                {
                    // Each item passes the lookup on to its own variation point; the first match
                    // in collection order is returned.
                    var result = collectionItem[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Null when no item resolves the name, and also for an empty collection.
                return null;
            }
        }

        /// <summary>
        /// Adds an <see cref="EcucMultilineStringParamDefConditional"/> to this collection. The <c>ParentElement</c>
        /// is set to this collection implicitly.
        /// </summary>
        /// <param name="item"><see cref="EcucMultilineStringParamDefConditional"/> to be added.</param>
        public new void Add(IEcucMultilineStringParamDefConditional item)
        {
            // The item is added before its parent is set, so a null item fails only after base.Add
            // has accepted it, if base.Add accepts null.
            base.Add(item);

            // The parent becomes the collection, not the object that owns the collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an empty <see cref="EcucMultilineStringParamDefConditional"/>. The new object is
        /// added to the collection.
        /// </summary>
        /// <returns>Returns created and added object.</returns>
        public IEcucMultilineStringParamDefConditional AddNew()
        {
            IEcucMultilineStringParamDefConditional item = V4xxMain.Factory.CreateEcucMultilineStringParamDefConditional();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an <see cref="EcucMultilineStringParamDefConditional"/> to this collection. The <c>ParentElement</c>
        /// is set to this collection implicitly.
        /// </summary>
        /// <param name="index">Insertion index.</param>
        /// <param name="item"><see cref="EcucMultilineStringParamDefConditional"/> to be inserted.</param>
        public new void Insert(int index, IEcucMultilineStringParamDefConditional item)
        {
            base.Insert(index, item);

            // Same rule as Add: the inserted item is parented to this collection.
            item.ParentElement = this;
        }

        #endregion
    }
}
