/*
 * A list of IIdsmInstanceRefConditional items. It makes itself the parent of each item added or
 * inserted through its own methods, and it searches its items for a short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IdsmInstanceRefConditionalCollection : AutosarObjectCollection<IIdsmInstanceRefConditional>, IIdsmInstanceRefConditionalCollection
    {
        public IdsmInstanceRefConditionalCollection()
        {
        }
        
 
        public IdsmInstanceRefConditionalCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        /// <summary>
        /// Asks each child in list order and returns the first non-null hit. For the conditional
        /// items that means the first matching variation point, and an empty list gives null.
        /// </summary>
        public IAutosarReferrableObject this [string shortName] {
            get {
                foreach (IAutosarObject child in this)
                {
                    var obj = child[shortName];
                    if ((obj != null))
                    {
                        return obj;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// The parent is set after the base Add, so a null item fails at the parent assignment
        /// unless the base rejects it first.
        /// </summary>
        public void Add(IIdsmInstanceRefConditional item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Goes through this class's Add so the factory-made item also gets this list as its
        /// parent.
        /// </summary>
        public IIdsmInstanceRefConditional AddNew()
        {
            IIdsmInstanceRefConditional newItem = V4xxMain.Factory.CreateIdsmInstanceRefConditional();
            this.Add(newItem);
            return newItem;
        }
        
        new public void Insert(int index, IIdsmInstanceRefConditional item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
    }
}
