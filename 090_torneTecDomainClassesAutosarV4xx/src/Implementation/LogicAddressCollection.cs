/*
 * Keeps a list of logic addresses whose Add, Insert, AddNew and short-name setter each set the
 * item's ParentElement to the collection itself. It also offers lookup, replacement and removal by
 * short name, and exposes the list's sorting through ISortableCollection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Collections.Generic;
    
    /// <summary>
    /// The logical DoIP address. This element shall only be used for DoIP (Diagnosis over IP).
    /// </summary>
    /// <remarks>
    /// [LifeCycleStatus = REMOVED!!!]
    /// </remarks>
    public class LogicAddressCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<ILogicAddress>, ILogicAddressCollection, IAutosarObjectCollection<ILogicAddress>, IList<ILogicAddress>, ICollection<ILogicAddress>, IEnumerable<ILogicAddress>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
    {
        public LogicAddressCollection() : 
                base()
        {
        }
        
        public LogicAddressCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        public ILogicAddress this[string shortName]
        {
            get
            {
                // Linear scan that returns the first item with the name, or null; a later
                // duplicate name is never returned.
                foreach (ILogicAddress element in this) {
                    if ((element.ShortName == shortName)) {
                        return element;
                    }
                }
                return null;
            }
            set
            {
                // The setter replaces the first item with that name, or removes it when value is
                // null; with no match a non-null value is appended and null does nothing. The key
                // is not compared with value.ShortName, so after setting ["A"] to an item named
                // "B", ["A"] no longer finds it.
                for (int i = 0; i < this.Count; i = (i + 1)) {
                    if ((this[i].ShortName == shortName)) {
                        if ((value != null)) {
                            this[i] = value;
                            ((IAutosarObjectBase)(value)).ParentElement = this;
                        }
                        else {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                if ((value != null)) {
                    base.Add(value);
                    ((IAutosarObjectBase)(value)).ParentElement = this;
                }
            }
        }
        
        public new void Add(ILogicAddress item)
        {
            base.Add(item);
            ((IAutosarObjectBase)(item)).ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new instance of ILogicAddress.
        /// </summary>
        public ILogicAddress AddNew(string shortName = null)
        {
            // The item is added through this class's Add, so it is parented first; its name is set
            // only afterwards, and a null shortName keeps the name the factory gave it.
            ILogicAddress result = V4xxMain.Factory.CreateLogicAddress();
            this.Add(result);
            if ((shortName != null)) {
                result.ShortName = shortName;
            }
            return result;
        }
        
        public new void Insert(int index, ILogicAddress item)
        {
            base.Insert(index, item);
            ((IAutosarObjectBase)(item)).ParentElement = this;
        }
        
        /// <summary>
        /// Lets callers that see only ISortableCollection sort the list through the collection's
        /// own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }
}
