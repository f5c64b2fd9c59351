using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// List of name prefixes; every item added or inserted through this class gets the collection as
  /// its parent.
  /// </summary>
  public class BswSchedulerNamePrefixCollection: AutosarObjectCollection<IBswSchedulerNamePrefix>, IBswSchedulerNamePrefixCollection, IAutosarObjectCollection<IBswSchedulerNamePrefix>, IList<IBswSchedulerNamePrefix>, ICollection<IBswSchedulerNamePrefix>, IEnumerable<IBswSchedulerNamePrefix>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
  {
    #region Constructors
    public BswSchedulerNamePrefixCollection():base()
    {
    }

    public BswSchedulerNamePrefixCollection(IAutosarObjectBase parent):base(parent)
    {
    }
  	#endregion
    #region Array access operator
		/// <summary>
		/// Get or set an item in the collection, using short name
    /// If the item does not exist when using get, the result will be null.
    /// Using the set accessor, If item does not exist, it will be added to
    /// the collection.
		/// </summary>
		public IBswSchedulerNamePrefix this[string shortName]
		{
			get
			{
				// Linear scan returning the first match, so with duplicate short names later items
				// are unreachable by name.
				foreach(IBswSchedulerNamePrefix item in this)
				{
					if (item.ShortName == shortName) return item;
				}
				return null;
			}

			set
			{
				for (int i = 0; i< Count; i++)
				{
					// Setting null for an existing name removes the first matching item; setting
					// null for an unknown name does nothing.
					if (this[i].ShortName == shortName) 
					{
            if (value != null) 
            {
						  this[i] = value;
						  value.ParentElement = this;
            }
            else
            {
              RemoveAt(i);
            }
            return;
					}
				}
        // Call set with non existing item, the item is added
        if (value != null)
        {
				  Add(value);
				  value.ParentElement = this;
        }
			}
		}
    #endregion
		#region AddNew
    /// <summary>
    /// Adds the item to the container and makes the container its parent.
    /// </summary>
    public void Add(IBswSchedulerNamePrefix item)
    {
			// item must be non-null, since its ParentElement is set right after adding.
			base.Add(item);
			item.ParentElement = this;
    }

    /// <summary>
    /// Instantiates a new BswSchedulerNamePrefix and adds it to the container.
    /// </summary>
    public IBswSchedulerNamePrefix AddNew(string shortName = null)
    {
      // The item is added before its short name is set; with a null name it keeps whatever the
      // factory assigned.
      IBswSchedulerNamePrefix item = V4xxMain.Factory.CreateBswSchedulerNamePrefix(null);
      Add(item);
      if (shortName != null)
        item.ShortName = shortName;
      return(item);
    }
  	#endregion

		#region Insert
    public void Insert(int index, IBswSchedulerNamePrefix item)
    {
			base.Insert(index, item);			
			item.ParentElement = this;
    }
  	#endregion

    #region ISortableCollection
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
	  #endregion
  }

}
