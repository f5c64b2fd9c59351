using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///  This collection contains an ordered list of event handler object
    ///  reference.
    /// </summary>
    public class EventHandlerObjectRefCollection : AutosarObjectCollection<IEventHandlerObjectRef>, IEventHandlerObjectRefCollection
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public EventHandlerObjectRefCollection()
        {
        }
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public EventHandlerObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }


        /// <summary>
        /// This method adds the given item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(IEventHandlerObjectRef item)
        {
            // The item is reparented after the base add so it refers back to this collection.
            base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        /// <summary>
        /// This method creates a new object of type <see cref="IEventHandlerObjectRef" />
        /// and adds it to the collection.
        /// </summary>
        public IEventHandlerObjectRef AddNew()
        {
            // New references are created directly and take their parent from Add.
            IEventHandlerObjectRef result = new EventHandlerObjectRef();
            Add(result);
            return result;
        }

        /// <summary>
        /// This method inserts the given item at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, IEventHandlerObjectRef item)
        {
            // Same parent rule as Add: the inserted reference is reparented after the base insert.
            base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        /// <summary>
        /// This method sorts the list of items.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // The explicit interface member forwards to the base sort.
            Sort();
        }
    }
}
