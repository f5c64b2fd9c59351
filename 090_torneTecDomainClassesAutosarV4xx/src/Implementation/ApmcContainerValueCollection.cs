/*
 * Keeps a list of APMC container values whose members get their ParentElement pointed at this
 * collection whenever they come in through Add, Insert, AddNew or the string indexer. The string
 * indexer treats ShortName as a key: reading returns the first match, and writing replaces,
 * removes or appends. AddNew creates an empty value through the V4xxMain factory, adds it and only
 * then names it. Sorting is reachable only through the ISortableCollection interface, so it stays
 * off the class's public surface.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// CLASS APMC-CONTAINER-VALUE-COLLECTION
    /// </summary>
    public class ApmcContainerValueCollection : AutosarObjectCollection<IApmcContainerValue>, IApmcContainerValueCollection
    {
        #region Constructors

        public ApmcContainerValueCollection()
            : base()
        {
        }

        public ApmcContainerValueCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region IReferrableCollection_Members
        /// <summary>
        /// Lookup and update by ShortName with a linear scan; the getter returns the first member
        /// whose ShortName equals the key, or null when none does.
        /// </summary>
        public IApmcContainerValue this[string shortName]
        {
            get
            {
                foreach (IApmcContainerValue commObj in this)
                {
                    if (commObj.ShortName == shortName)
                    {
                        return commObj;
                    }
                }
                return null;
            }
            // The setter does not check that the new value's ShortName equals the key, so
            // this["A"] = item named "B" puts B into A's slot.
            set
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null to a key removes that member; assigning null to a key
                            // with no match changes nothing.
                            this.RemoveAt(i);
                        }
                        // Returning here means only the first of several members sharing a
                        // ShortName is replaced or removed.
                        return;
                    }
                }
                if (value != null)
                {
                    // A key with no match appends the value at the end.
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion IReferrableCollection_Members

        #region IApmcContainerValueCollection_Members
        public void Add(IApmcContainerValue item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        
        /// <summary>
        /// The factory gets null, and the name is set after Add; passing no shortName leaves
        /// whatever name the factory gave.
        /// </summary>
        public IApmcContainerValue AddNew(string shortName = null)
        {
            IApmcContainerValue item = V4xxMain.Factory.CreateApmcContainerValue(null);
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        
        public void Insert(int index, IApmcContainerValue item)
        {
            base.Insert(index, item);
            
            item.ParentElement = this;
        }
        #endregion IApmcContainerValueCollection_Members

        #region Sorting interface (explicit to hide API)
        /// <summary>
        /// Explicit implementation, so callers must cast to ISortableCollection to sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
        #endregion
    }
}
