/*
 * Keeps the ordered EcuInstanceRefConditional children of a parent. Add, Insert and AddNew each
 * set the item's ParentElement to this collection, and the name indexer returns the first match in
 * list order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EcuInstanceRefConditionalCollection : AutosarObjectCollection<IEcuInstanceRefConditional>, IEcuInstanceRefConditionalCollection
    {
        public EcuInstanceRefConditionalCollection()
        {
        }
        
        public EcuInstanceRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Each item resolves the name through its own indexer, which for EcuInstanceRefConditional
        /// searches only its variation point. The first non-null result wins, and the indexer
        /// returns null when the list is empty or nothing matches.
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
        /// Hides the base Add and sets the item's parent after insertion. A call made through a
        /// base-typed reference binds to the base Add and skips the parent assignment.
        /// </summary>
        public new void Add(IEcuInstanceRefConditional item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates the item from the V4xx factory and routes it through Add, so its parent link is
        /// set.
        /// </summary>
        public IEcuInstanceRefConditional AddNew()
        {
            var newEcuInstanceRefConditional = V4xxMain.Factory.CreateEcuInstanceRefConditional();
            Add(newEcuInstanceRefConditional);
            return newEcuInstanceRefConditional;
        }

        /// <summary>
        /// Sets the same parent link as Add, at the given index.
        /// </summary>
        public new void Insert(int index, IEcuInstanceRefConditional item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
