namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>A collection containing objects of type <see cref='SecurityEventDefinitionRefConditional'/>.</summary>
    public partial class SecurityEventDefinitionRefConditionalCollection : AutosarObjectCollection<ISecurityEventDefinitionRefConditional>, ISecurityEventDefinitionRefConditionalCollection, IReferrableCollection
    {
        /// <summary>Initializes a new instance of the <see cref='SecurityEventDefinitionRefConditionalCollection'/> class.</summary>
        public SecurityEventDefinitionRefConditionalCollection()
        {
        }
        /// <summary>Initializes a new instance of the <see cref='SecurityEventDefinitionRefConditionalCollection'/> class.</summary>
        public SecurityEventDefinitionRefConditionalCollection(IAutosarObjectBase parent)
        : base(parent)
        {
        }
        /// <summary>Gets the child with the specified <paramref name='shortName'/>.</summary>
        /// <param name='shortName'>The short name of the child to be retrieved.</param>
        public IAutosarReferrableObject this[string shortName]
        {
            get {
                // Returns the first match across items in collection order; later items with the
                // same short name are never reached.
                foreach (ISecurityEventDefinitionRefConditional item in this)
                {
                    IAutosarReferrableObject returnValue = item[shortName];
                    if (returnValue != null)
                        return returnValue;
                }
                return null;
            }
        }
        /// <summary>Add method.</summary>
        public new void Add(ISecurityEventDefinitionRefConditional item)
        {
            // The parent is set after the base add, so each item points back to this collection.
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>Adds a new object of type <see cref='SecurityEventDefinitionRefConditional'/> to this collection.</summary>
        public new ISecurityEventDefinitionRefConditional AddNew()
        {
            // Created through the factory rather than the constructor, unlike the object reference
            // collection.
            ISecurityEventDefinitionRefConditional newSecurityEventDefinitionRefConditionalInstance = V4xxMain.Factory.CreateSecurityEventDefinitionRefConditional();
            this.Add(newSecurityEventDefinitionRefConditionalInstance);
            return newSecurityEventDefinitionRefConditionalInstance;
        }
        /// <summary>Inserts an item to this collection at the specified index.</summary>
        public new void Insert(int index, ISecurityEventDefinitionRefConditional item)
        {
            base.Insert(index, item);
            // Same ownership rule as Add for inserted items.
            item.ParentElement = this;
        }
    }

} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
