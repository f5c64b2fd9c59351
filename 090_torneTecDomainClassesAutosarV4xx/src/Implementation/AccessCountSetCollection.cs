using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of access count sets. Every item added through it takes the collection as its
    /// parent.
    /// </summary>
    public class AccessCountSetCollection : AutosarObjectCollection<IAccessCountSet>, IAccessCountSetCollection
    {
        public AccessCountSetCollection()
        {
        }

        public AccessCountSetCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets an object from the collection. 
        /// </summary>
        /// <param name="shortName">The short name of the requested object.</param>
        /// <returns>The object which has the same short name as the specified short name, or null if the object is not inside the collection.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                // Items are searched in order and the first match is returned. The search looks
                // inside each set's access counts and variation point, not at the sets themselves.
                foreach (IAccessCountSet item in this)
                {
                    result = item[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                return null;
            }
        }

        // IList implementation
        public void Add(IAccessCountSet item)
        {
            base.Add(item);
            // The parent is set after the base add, as it is in Insert.
            item.ParentElement = this;
        }

        public IAccessCountSet AddNew()
        {
            IAccessCountSet newItem;

            // The new set comes from the factory and goes through Add so that its parent is set.
            newItem = V4xxMain.Factory.CreateAccessCountSet();
            this.Add(newItem);
            return newItem;
        }

        public void Insert(int index, IAccessCountSet item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
