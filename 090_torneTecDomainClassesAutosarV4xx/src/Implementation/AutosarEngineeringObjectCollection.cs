namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;

    /// <summary>
    /// The implementation of IAutosarEngineeringObjectCollection
    /// </summary>
    public class AutosarEngineeringObjectCollection : AutosarObjectCollection<IAutosarEngineeringObject>, IAutosarEngineeringObjectCollection, ISortableCollection
    {
        /// <summary>
        /// Initializes a new instance of the AutosarEngineeringObjectCollection class.
        /// </summary>
        public AutosarEngineeringObjectCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AutosarEngineeringObjectCollection class.
        /// </summary>
        /// <param name="parent">The parent IAutosarObjectBase</param>
        public AutosarEngineeringObjectCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds the contents of the specified object to the collection.
        /// </summary>
        /// <param name="item">The collection whose elements items should be added to the collection.</param>
        public new void Add(IAutosarEngineeringObject item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new IAutosarEngineeringObject and adds it to the collection.
        /// </summary>
        /// <returns>Returns the new created IAutosarEngineeringObject</returns>
        public IAutosarEngineeringObject AddNew()
        {
            // The new item is created through the factory and is empty until the caller fills it
            // in.
            IAutosarEngineeringObject result = V4xxMain.Factory.CreateAutosarEngineeringObject();
            Add(result);
            return result;
        }

        /// <summary>
        /// Inserts an item to the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into the collection.</param>
        public new void Insert(int index, IAutosarEngineeringObject item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// This explicit implementation routes ISortableCollection sorting to the inherited Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
