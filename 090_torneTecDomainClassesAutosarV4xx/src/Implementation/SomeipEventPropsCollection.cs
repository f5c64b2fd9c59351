/*
 * Keeps an ordered list of ISomeipEventProps items and sets each added or inserted item's
 * ParentElement to the collection, so the items are linked back to it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class SomeipEventPropsCollection : AutosarObjectCollection<ISomeipEventProps>, ISomeipEventPropsCollection
    {
        public SomeipEventPropsCollection()
            : base()
        {
        }

        public SomeipEventPropsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public void Add(ISomeipEventProps item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public ISomeipEventProps AddNew()
        {
            // New items come from the V4xxMain factory, not a direct constructor call; Add then
            // links the parent.
            ISomeipEventProps obj = V4xxMain.Factory.CreateSomeipEventProps();
            Add(obj);
            return obj;
        }

        /// <summary>
        /// Because Insert is hidden with new, a call through a base-typed variable does not set
        /// ParentElement.
        /// </summary>
        public new void Insert(int index, ISomeipEventProps item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
