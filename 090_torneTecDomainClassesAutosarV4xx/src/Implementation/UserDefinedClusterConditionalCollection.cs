using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>A collection of elements of type UserDefinedClusterConditional</summary>
    public class UserDefinedClusterConditionalCollection: AutosarObjectCollection<IUserDefinedClusterConditional>, IUserDefinedClusterConditionalCollection
    {
        /// <summary>Creates a new empty collection without a parent.</summary>
        public UserDefinedClusterConditionalCollection()
        {
        }

        /// <summary>Creates a new empty collection with the given parent.</summary>
        public UserDefinedClusterConditionalCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>Gets the first referrable child object with the given short name found in any element.</summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Elements are searched in list order, and the first element that returns a match
                // for the short name wins. An empty collection returns null.
                foreach (IUserDefinedClusterConditional element in (List<IUserDefinedClusterConditional>)this)
                {
                    result = element[shortName]; if (result != null) return result;
                }
                return null;
            }
        }

        /// <summary>Adds the given item and makes this collection its parent.</summary>
        public new void Add(IUserDefinedClusterConditional item)
        {
            // The item is added before its parent is set. A null item fails on the parent
            // assignment after it has already been added.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>Creates a new instance of type UserDefinedClusterConditional and adds it to this collection.</summary>
        public IUserDefinedClusterConditional AddNew()
        {
            // Created by the factory and then added through Add, so the new object gets this
            // collection as its parent.
            IUserDefinedClusterConditional newObject = V4xxMain.Factory.CreateUserDefinedClusterConditional();
            this.Add(newObject);
            return newObject;
        }

        /// <summary>Inserts the given item at the given index and makes this collection its parent.</summary>
        public new void Insert(int index, IUserDefinedClusterConditional item)
        {
            // Same as Add: the item is inserted at the index, and then this collection is made its
            // parent.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
