using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Class that represents a list of objects of type IBswServiceDependency.
    /// </summary>
    public class BswServiceDependencyCollection : AutosarObjectCollection<IBswServiceDependency>, IBswServiceDependencyCollection
    {
        public BswServiceDependencyCollection() : base()
        {
        }

        public BswServiceDependencyCollection(IAutosarObjectBase parent) : base(parent)
        {
        }


        /// <summary>
        /// Returns the object with the SHORT-NAME given in the parameter or null. The return type is IAutosarReferrableObject in order to provide uniform
        /// access via the common interface.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Items are searched in list order and the first non-null hit wins, so with
                // duplicate short names the earlier item is returned.
                foreach (IAutosarObject autosarObject in this)
                {
                    IAutosarReferrableObject result = autosarObject[shortName];
                    if (result != null)
                        return result;
                }
                return null;
            }
        }

        public void Add(IBswServiceDependency item)
        {
            // base.Add does not set the parent, so the back-link is assigned here after the item
            // is in the list; adding an item moves its ParentElement to this collection.
            base.Add(item);
            item.ParentElement = this;
        }

        public IBswServiceDependency AddNew()
        {
            // Items come from the V4xx factory so AddNew returns a fully constructed instance
            // already owned by this list.
            IBswServiceDependency item = V4xxMain.Factory.CreateBswServiceDependency();
            this.Add(item);
            return item;
        }

        public void Insert(int index, IBswServiceDependency item)
        {
            // As with Add, the parent link is set only after a successful insert; an out-of-range
            // index throws before ParentElement changes.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
