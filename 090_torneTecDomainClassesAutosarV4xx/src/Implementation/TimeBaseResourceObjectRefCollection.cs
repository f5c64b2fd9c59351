using System;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;  
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Keeps TimeBaseResourceObjectRef items and makes the collection the parent of each item it
  /// adds.
  /// </summary>
  public class TimeBaseResourceObjectRefCollection : AutosarObjectCollection<ITimeBaseResourceObjectRef>, ITimeBaseResourceObjectRefCollection
  {
    #region Constructors
    /// <summary>
    /// Instantiates an object of type TimeBaseResourceObjectRefCollection.
    /// </summary>
    public TimeBaseResourceObjectRefCollection()
    { 
    }

    /// <summary>
    /// Instantiates an object of type TimeBaseResourceObjectRefCollection and sets the owner.
    /// </summary>
    public TimeBaseResourceObjectRefCollection(IAutosarObjectBase parent)
    : base(parent)
    {
    }
    #endregion

    #region IList< ITimeBaseResourceObjectRef >

    /// <summary>
    /// Adds an item of type ITimeBaseResourceObjectRef and defines its parent.
    /// </summary>
    /// <param name="item">The item to be added.</param>
    public void Add(ITimeBaseResourceObjectRef item)
    {
      // The parent is set after the base add, so if the base call throws, the item's parent stays
      // unchanged.
      base.Add(item);
      // A null item fails here after it has already been stored by the base add.
      item.ParentElement = this;
    }
    /// <summary>
    /// Creates an instance of ITimeBaseResourceObjectRef and adds it to the collection. Its parent is defined.
    /// </summary>
    /// <returns>The new created item.</returns>
    public ITimeBaseResourceObjectRef AddNew()
    {
      // The new reference has no target and Dest None until one is assigned.
      ITimeBaseResourceObjectRef newObj = new TimeBaseResourceObjectRef();
      this.Add(newObj);
      return newObj;
    }
    /// <summary>
    /// Inserts an item of type ITimeBaseResourceObjectRef at the specified position and defines its parent.
    /// </summary>
    /// <param name="index">The position at which to instert.</param>
    /// <param name="item">The item to be inserted.</param>
    public void Insert(int index,ITimeBaseResourceObjectRef item)
    {
      // The index rules are those of the base Insert; the parent is set only after it succeeds.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion // IList< ITimeBaseResourceObjectRef >
    #region ISortableCollection Members

    /// <summary>
    /// Sorts the collection. This enables binary search.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Resolves to the base class Sort; binary search on this collection is valid only after a
      // sort.
      this.Sort();
    }

    #endregion
  } // End of class TimeBaseResourceObjectRefCollection
} // End of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
