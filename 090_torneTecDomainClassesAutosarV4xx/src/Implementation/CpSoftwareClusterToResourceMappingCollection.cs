using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Adding, inserting or replacing an item through this class sets the item's parent to the
	/// collection itself.
	/// </summary>
	public class CpSoftwareClusterToResourceMappingCollection : AutosarObjectCollection<ICpSoftwareClusterToResourceMapping> , ICpSoftwareClusterToResourceMappingCollection
	{
        /// <summary>
        /// Creates a new instance of <see cref="CpSoftwareClusterToResourceMappingCollection"/>.
        /// </summary>
        public CpSoftwareClusterToResourceMappingCollection()
            : base()
        {}
        
        /// <summary>
        /// Creates a new instance of <see cref="CpSoftwareClusterToResourceMappingCollection"/>.
        /// </summary>
        public CpSoftwareClusterToResourceMappingCollection(IAutosarObjectBase parent): base(parent)
        {}
        
	    /// <summary>
	    /// Gets or sets the <see cref="ICpSoftwareClusterToResourceMapping"/> with the specified shortname. If no object with the given shortname is found, the return value is null.
	    /// </summary>
	    /// 
	    /// You can also use this collection for replacing i.e. you can set the value to null.
	    public ICpSoftwareClusterToResourceMapping this[string shortName]
	    {
	        // Returns the first item whose ShortName matches; a null shortName matches items that
	        // have no short name.
	        get
	        {
	            foreach (ICpSoftwareClusterToResourceMapping collectionObject in this) 	
	            {
	                if (collectionObject.ShortName == shortName)
	                {
	                    return collectionObject;
	                }	
	            }
	            return null;
	        }
	        // Replaces the first match in place, so its position is kept. Setting null removes the
	        // first match, or does nothing if there is none. A non-null value with no match is
	        // appended.
	        set
	        {
	            for(int i = 0; i < Count; i++)
	            {
	                if(this[i].ShortName == shortName)
	                {
	                    if (value != null)
	                    {
	                        this[i] = value;
	                        value.ParentElement = this;
	                        return;
	                    }
	                    
	                    this.RemoveAt(i);
	                    return;
	                }
	            }
	            if (value != null)
	            {
	                this.Add(value);
	                value.ParentElement = this;
	            }
	        }
	    }

		public new void Add(ICpSoftwareClusterToResourceMapping item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		/// <summary>
		/// The short name is set after the item is added and parented, so any handling on ShortName
		/// sees an item that is already in the collection.
		/// </summary>
		public ICpSoftwareClusterToResourceMapping AddNew(string shortName = null)
        {
			ICpSoftwareClusterToResourceMapping newItem = V4xxMain.Factory.CreateCpSoftwareClusterToResourceMapping(null);
            Add(newItem);
           	
           	if (shortName != null)
           	{
				newItem.ShortName = shortName;
			}
			
			return newItem;
        }
		
		public new void Insert(int index, ICpSoftwareClusterToResourceMapping item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		
		void ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}
