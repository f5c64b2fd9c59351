namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>A collection containing objects of type <see cref='SecurityEventDefinitionObjectRef'/>.</summary>
    public partial class SecurityEventDefinitionObjectRefCollection : AutosarObjectCollection<ISecurityEventDefinitionObjectRef>, ISecurityEventDefinitionObjectRefCollection, ISortableCollection
    {
        /// <summary>Initializes a new instance of the <see cref='SecurityEventDefinitionObjectRefCollection'/> class.</summary>
        public SecurityEventDefinitionObjectRefCollection()
        {
        }
        /// <summary>Initializes a new instance of the <see cref='SecurityEventDefinitionObjectRefCollection'/> class.</summary>
        public SecurityEventDefinitionObjectRefCollection(IAutosarObjectBase parent)
        : base(parent)
        {
        }
        /// <summary>Add method.</summary>
        public new void Add(ISecurityEventDefinitionObjectRef item)
        {
            base.Add(item);
            // The parent is set after the base add, so the item ends up owned by this collection,
            // not by the object that passed it in.
            item.ParentElement = this;
        }
        /// <summary>Adds a new object of type <see cref='SecurityEventDefinitionObjectRef'/> to this collection.</summary>
        public new ISecurityEventDefinitionObjectRef AddNew()
        {
            // Built without a parent; Add below supplies it.
            ISecurityEventDefinitionObjectRef newSecurityEventDefinitionObjectRefInstance = new SecurityEventDefinitionObjectRef();
            this.Add(newSecurityEventDefinitionObjectRefInstance);
            return newSecurityEventDefinitionObjectRefInstance;
        }
        /// <summary>Inserts an item to this collection at the specified index.</summary>
        public new void Insert(int index, ISecurityEventDefinitionObjectRef item)
        {
            base.Insert(index, item);
            // Same ownership rule as Add: every inserted item points back to this collection.
            item.ParentElement = this;
        }
        /// <summary>Performs a stable sort on the elements of the collection.</summary>
        void ISortableCollection.Sort()
        {
            // Explicit implementation routes the interface call to the collection's own Sort.
            this.Sort();
        }
    }

} // namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
