/*
 * Keeps an ordered list of IEcuInstanceProps items belonging to a parent element. Add, Insert and
 * AddNew each set the new item's ParentElement to the collection itself. The string indexer asks
 * every item in list order to resolve a short name and returns the first match.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EcuInstancePropsCollection : AutosarObjectCollection<IEcuInstanceProps>, IEcuInstancePropsCollection
    {
        public EcuInstancePropsCollection()
        {
        }
        
        public EcuInstancePropsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Asks each item's own indexer in list order and returns the first non-null result, so
        /// when names are duplicated the earliest item wins. Returns null for an empty list or when
        /// no item resolves the name.
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrableObject;
                foreach (IAutosarObject autosarObjectOnList in this)
                {
                    referrableObject = autosarObjectOnList[shortName];
                    if (referrableObject != null)
                    {
                        return referrableObject;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Hides the base Add so the item's parent is set to this collection after insertion. A
        /// call made through a base-typed reference binds to the base Add and skips that step.
        /// </summary>
        public new void Add(IEcuInstanceProps item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates the item through the shared V4xx factory and passes it to Add above, so its
        /// parent link is set.
        /// </summary>
        public IEcuInstanceProps AddNew()
        {
            var newEcuInstanceProps = V4xxMain.Factory.CreateEcuInstanceProps();
            Add(newEcuInstanceProps);
            return newEcuInstanceProps;
        }

        /// <summary>
        /// Sets the same parent link as Add, but places the item at the given index.
        /// </summary>
        public new void Insert(int index, IEcuInstanceProps item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
