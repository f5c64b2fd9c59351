/*
 * Keeps a list of FlexRay AR TP channels. Every item that goes in through Add or Insert gets the
 * collection itself as its ParentElement. AddNew builds a channel through the shared V4xxMain
 * factory and routes it through that same Add, so its parent is set before the caller receives it.
 * The string indexer asks each channel in list order for the short name and returns the first
 * non-null hit, or null if none matches.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class FlexrayArTpChannelCollection : AutosarObjectCollection<IFlexrayArTpChannel>, IFlexrayArTpChannelCollection
    {
        //-- Constructor ------------------------------------------------------
        public FlexrayArTpChannelCollection()
            : base() { }

        public FlexrayArTpChannelCollection(IAutosarObjectBase parent) : base(parent) { }

        //-- Score (see IAutosarObject.this[string shortName]) ----------------
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                foreach (IAutosarObject child in this)
                {
                    result = child[shortName];
                    if (null != result)
                    {
                        return result;
                    }
                }
                return null;
            }
        }
        public void Add(IFlexrayArTpChannel item)
        {
            base.Add(item);
            // The parent is the collection, not the config that owns it, and it is set only after
            // base.Add has accepted the item.
            item.ParentElement = this;
        }

        public IFlexrayArTpChannel AddNew()
        {
            IFlexrayArTpChannel item = V4xxMain.Factory.CreateFlexrayArTpChannel();
            this.Add(item);
            return item;
        }
        public void Insert(int index, IFlexrayArTpChannel item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
