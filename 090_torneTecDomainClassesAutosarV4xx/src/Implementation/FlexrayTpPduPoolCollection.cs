using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class FlexrayTpPduPoolCollection : AutosarObjectCollection<IFlexrayTpPduPool>, IFlexrayTpPduPoolCollection
  {
        public FlexrayTpPduPoolCollection()
            : base()
        {
        }

        public FlexrayTpPduPoolCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

    /// <summary>
    /// Indexer based on the ShortName of the collection elements
    /// </summary>
    /// <param name="shortName">ShortName of object to access</param>
    /// <returns></returns>
    public IFlexrayTpPduPool this[string shortName]
    {
      get 
        {
            foreach (IFlexrayTpPduPool listElem in this)
            {
                // Returns the first match; when short names repeat, later entries cannot be
                // reached by name.
                if (((IAutosarReferrableObject)listElem).ShortName == shortName) return listElem;
            }
            return null;
        }
	  // Replacing an element keeps its position; assigning null removes the first element with
	  // that name; an unknown name with a value appends it.
	  set
        {
            for (int count = 0; count < this.Count; count++)
            {
              if (((IAutosarReferrableObject)this[count]).ShortName == shortName) 
              {
                if (value != null)
                {
                    this[count] = value;
                    value.ParentElement = this;
                }
                else this.RemoveAt(count);
                return;
              }
            }
            // If the element does not exist yet, add the new one
            if (value != null)
            {
                this.Add(value);
                value.ParentElement = this; 
            }
        }
    }

    /// <summary>
    /// This function appends an object to the collection
    /// </summary>
    /// <param name="item"></param>
    public new void Add(IFlexrayTpPduPool item)
    {
      base.Add(item);
      // Every added pool is re-parented to this collection; a null item throws here after the base
      // has already stored it.
      item.ParentElement = this;
    }

    /// <summary>
    /// This function appends a new object to the collection
    /// </summary>
    /// <param name="shortName"></param>
    public IFlexrayTpPduPool AddNew (string shortName = null)
    {
      var newItem = V4xxMain.Factory.CreateFlexrayTpPduPool();
      this.Add(newItem);
      // The name is set after Add, so the item already has its parent when the name is assigned.
      if (shortName != null) newItem.ShortName = shortName;
      return newItem;
    }

    /// <summary>
    /// This function inserts an object into the collection
    /// </summary>
    /// <param name="index"></param>
    /// <param name="item"></param>
    public new void Insert(int index, IFlexrayTpPduPool item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts the collection
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
}
