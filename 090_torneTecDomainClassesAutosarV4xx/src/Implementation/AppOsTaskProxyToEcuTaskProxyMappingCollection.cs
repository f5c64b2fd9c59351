/*
 * Holds AUTOSAR mappings from application OS task proxies to ECU task proxies, and keeps each
 * item's ParentElement pointing at this collection. Items can be looked up, replaced or removed by
 * ShortName through a string indexer. AddNew gets new items from the V4xx factory and appends
 * them.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region using directives
    using System;
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Runtime.CompilerServices;
#endregion
    
    public class AppOsTaskProxyToEcuTaskProxyMappingCollection : 
        AutosarObjectCollection<IAppOsTaskProxyToEcuTaskProxyMapping>, 
        IAppOsTaskProxyToEcuTaskProxyMappingCollection
    {
        #region Constructors and Destructor
        
        public AppOsTaskProxyToEcuTaskProxyMappingCollection() : 
                base()
        {
        }
        
        public AppOsTaskProxyToEcuTaskProxyMappingCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
#endregion

        #region Methods

        public IAppOsTaskProxyToEcuTaskProxyMapping this[string shortName]
        {
            get
            {
                // Linear scan that returns the first item whose ShortName equals the key, with a
                // case-sensitive match, or null if none does.
                foreach (IAppOsTaskProxyToEcuTaskProxyMapping
                    item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Only the first match is touched: a non-null value replaces it, and null removes
                // it.
                for (int i = 0; (i < this.Count); i = (i + 1))
                {
                    if ((this[i].ShortName == shortName))
                    {
                        if ((value != null))
                        {
                            // The base int indexer does not link the parent, so the next line
                            // does.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                // With no match, a non-null value is appended, and null does nothing.
                if ((value != null))
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// This hides the base Add rather than overriding it, so the parent link is set only when
        /// called through this type.
        /// </summary>
        public new void Add(IAppOsTaskProxyToEcuTaskProxyMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        public IAppOsTaskProxyToEcuTaskProxyMapping AddNew(string shortName=null)
        {
            IAppOsTaskProxyToEcuTaskProxyMapping newItem = V4xx.V4xxMain.Factory.CreateAppOsTaskProxyToEcuTaskProxyMapping();
            this.Add(newItem);
            // A null name leaves the factory's default ShortName, so the item cannot be found by
            // name until one is set.
            if ((shortName != null))
            {
                newItem.ShortName = shortName;
            }
            return newItem;
        }
        
        public new void Insert(int index, IAppOsTaskProxyToEcuTaskProxyMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        void ISortableCollection.Sort() {
            base.Sort();
        }
        #endregion

    }
}
