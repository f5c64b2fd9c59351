/*
 * Typed list of hardware element references. AddNew constructs a HwElementObjectRef directly
 * rather than through the factory, adds it, and then makes the collection its parent.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class HwElementObjectRefCollection : AutosarObjectCollection<IHwElementObjectRef>, IHwElementObjectRefCollection
    {
        public HwElementObjectRefCollection()
        {
        }

        public HwElementObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        public IHwElementObjectRef AddNew()
        {
            IHwElementObjectRef newItem = new HwElementObjectRef();
            this.Add(newItem);
            // The parent is set after Add, so it is the collection itself.
            newItem.ParentElement = this;
            return newItem;
        }
    }
}
