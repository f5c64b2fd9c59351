namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;




    /// <summary>
    /// Collection attribute that holds a list of ComponentInSystemInstanceRefs.
    /// </summary>
    public class ComponentInSystemInstanceRefCollection : AutosarObjectCollection<IComponentInSystemInstanceRef>, IComponentInSystemInstanceRefCollection
    {
        /// <summary>
        /// Initializes a ComponentInSystemInstanceRefCollection without parent.
        /// </summary>
        public ComponentInSystemInstanceRefCollection() : base()
        {
        }

        /// <summary>
        /// Initializes a ComponentInSystemInstanceRefCollection
        /// with a given parent.
        /// </summary>
        /// <param name="parent">the parent.</param>
        public ComponentInSystemInstanceRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Hides the base Add method to set the parent of the item.
        /// </summary>
        public new void Add(IComponentInSystemInstanceRef item)
        {
            base.Add(item);
            // The parent is set after base.Add succeeds, so an item the base rejects keeps its old
            // parent; the parent is the collection, not the owning object.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new IComponentInSystemInstanceRef and adds it to this
        /// collection.
        /// </summary>
        public IComponentInSystemInstanceRef AddNew()
        {
            // Items come from the shared factory so the concrete type matches what serialization
            // later casts to.
            IComponentInSystemInstanceRef item = V4xxMain.Factory.CreateComponentInSystemInstanceRef();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Hides the base Insert method to set the parent of the item.
        /// </summary>
        public new void Insert(int index, IComponentInSystemInstanceRef item)
        {
            base.Insert(index, item);
            // Same ownership rule as Add: the inserted item becomes a child of the collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the items of this collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

    } // class ComponentInSystemInstanceRefCollection
} // namespace
