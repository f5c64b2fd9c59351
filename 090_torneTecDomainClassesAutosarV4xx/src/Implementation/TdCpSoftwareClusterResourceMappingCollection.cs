namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;

    ///<summary>
    ///Collection class for TDCpSoftwareClusterResourceMapping.
    ///</summary>
    public partial  class TdCpSoftwareClusterResourceMappingCollection:  torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<ITdCpSoftwareClusterResourceMapping>,ITdCpSoftwareClusterResourceMappingCollection 
    {
		#region Constructor
        
		///<summary>The constructor, somply calls the baseclass constructor.</summary>
        public TdCpSoftwareClusterResourceMappingCollection() 
        { 
        } 

		///<summary>The constructor, somply calls the baseclass constructor.</summary>
        public TdCpSoftwareClusterResourceMappingCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        { 
        } 
		#endregion

		#region Indexer
		///<summary>Gets and sets a member by short name.</summary> 
       public new  torneTec.DomainClasses.Autosar.V4xx.ITdCpSoftwareClusterResourceMapping this[string shortName]
       {
            get
            {
                foreach (var item in this)
                {
                    if (item.ShortName == shortName)
                    return item;
                }
                return null;
            }
            set
            {
                for (int index=0; index<this.Count; index++)
                {
                    // Only the first item with the given short name is replaced or removed; any
                    // later duplicates stay.
                    if (this[index].ShortName == shortName)
                    {
                        if(value != null)
                        {
                            this[index]= value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null removes the match; when no item matches, assigning
                            // null has no effect.
                            this.RemoveAt(index);
                        }
                        return;
                    }
                }
                
                // no item with given shortName found, so add a new item.
                if (value != null)
                {    
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
       }
		#endregion
		
		#region Methods

        /// <summary>
        /// Appends an item to the end of a collection.
        /// </summary>
        public new void Add(torneTec.DomainClasses.Autosar.V4xx.ITdCpSoftwareClusterResourceMapping item)
        {
            base.Add(item);
            // The parent is set after the item is added, and is the collection rather than the
            // object that owns it.
            item.ParentElement = this;
        }

		/// <summary>
        /// Adds a new autosar element.
        /// </summary>
        public new torneTec.DomainClasses.Autosar.V4xx.ITdCpSoftwareClusterResourceMapping AddNew(string shortName = null)
		{
		    torneTec.DomainClasses.Autosar.V4xx.ITdCpSoftwareClusterResourceMapping item = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateTdCpSoftwareClusterResourceMapping();
            // The item is added before the short name is set, so it is parented while its name is
            // still unset.
            Add(item);
            if(shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
		}
		
        /// <summary>
        /// Inserts an item to this collection at the specified index.
        /// </summary>
        public new void Insert(int index, torneTec.DomainClasses.Autosar.V4xx.ITdCpSoftwareClusterResourceMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary> Sorts elements according to a specific order. </summary>
        void  torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort() 
        { 
           // This calls the Sort method that the class inherits, not this interface method, so
           // there is no recursion.
           Sort(); 
        }
#endregion
    } // End of class TdCpSoftwareClusterResourceMappingCollection
}
