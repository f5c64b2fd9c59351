/*
 * Holds an ordered list of supervision references and makes the collection the parent of each item
 * it adds or inserts. AddNew creates an empty reference, adds it through Add so that its parent is
 * set, and returns it. Sorting is reachable only through ISortableCollection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class PhmSupervisionObjectRefCollection : AutosarObjectCollection<IPhmSupervisionObjectRef>, IPhmSupervisionObjectRefCollection, ISortableCollection
    {
        public PhmSupervisionObjectRefCollection() { }
        public PhmSupervisionObjectRefCollection(IAutosarObjectBase parent) : base(parent) { }

        public void Add(IPhmSupervisionObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IPhmSupervisionObjectRef AddNew()
        {
            IPhmSupervisionObjectRef newItem = new PhmSupervisionObjectRef();
            Add(newItem);
            return newItem;
        }

        /// <summary>
        /// new hides the base Insert, so a call made through a base-typed reference reaches the
        /// base version and does not set ParentElement.
        /// </summary>
        public new void Insert(int index, IPhmSupervisionObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
