/*
 * Holds connection elements under one parent and sets each added or inserted item's ParentElement
 * to the collection. Short names are resolved by asking each item's own indexer in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class FlexrayArTpConnectionCollection : AutosarObjectCollection<IFlexrayArTpConnection>, IFlexrayArTpConnectionCollection
    {
        public FlexrayArTpConnectionCollection()
        {
        }

        public FlexrayArTpConnectionCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The first item in collection order whose indexer returns a match wins; null
                // means no item matched.
                foreach (IAutosarObject item in this)
                {
                    IAutosarReferrableObject result = item[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                return null;
            }
        }

        public void Add(IFlexrayArTpConnection item)
        {
            base.Add(item);
            // The parent is set after base.Add, so an item is reparented to this collection each
            // time it is added.
            item.ParentElement = this;
        }

        public IFlexrayArTpConnection AddNew()
        {
            // Creates the item through the factory, then goes through Add so that it is parented.
            IFlexrayArTpConnection result = V4xxMain.Factory.CreateFlexrayArTpConnection();
            Add(result);
            return result;
        }

        public new void Insert(int index, IFlexrayArTpConnection item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
