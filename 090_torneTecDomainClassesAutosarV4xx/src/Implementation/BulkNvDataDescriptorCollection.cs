using System.Collections.Generic;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.V4xx.Implementation;
  
  /// <summary>
  /// Collection class to hold objects of type BulkNvDataDescriptor.
  /// </summary>
  public class BulkNvDataDescriptorCollection : AutosarObjectCollection<IBulkNvDataDescriptor>, IBulkNvDataDescriptorCollection
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="BulkNvDataDescriptorCollection"/> class.
    /// </summary>
    public BulkNvDataDescriptorCollection() : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BulkNvDataDescriptorCollection"/> class using the specified parent.
    /// </summary>
    /// <param name="parent">The parent of the collection.</param>
    public BulkNvDataDescriptorCollection(IAutosarObjectBase parent) :
      base(parent)
    {
    }

    /// <summary>
    /// Gets a named element from the collection.
    /// </summary>
    /// <param name="shortName">The short name of the named element.</param>
    /// <value>The element with the given short name.</value>
    public IBulkNvDataDescriptor this[string shortName]
    {
      get
      {
        // A linear scan that returns the first match, so with duplicate short names only the
        // earliest one is found.
        IEnumerator<IBulkNvDataDescriptor> iter = GetEnumerator();
        while (iter.MoveNext())
        {
          IBulkNvDataDescriptor item = iter.Current;
          if (item.ShortName == shortName)
          {
            return item;
          }
        }
        return null;
      }
      set
      {
        // The setter replaces only the first item with a matching name; assigning null removes
        // that item, and if no item has the name, a non-null value is appended and a null value
        // does nothing.
        for (int i = 0; i < Count; i++)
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
              RemoveAt(i);
            }
            return;
          }
        }
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds an item to the end of the collection with updating the item's parent to this instance.
    /// </summary>
    /// <param name="item">The item to add.</param>
    public new void Add(IBulkNvDataDescriptor item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new instance of type 'BulkNvDataDescriptor' to the collection BulkNvDataDescriptorCollection.
    /// </summary>
    public IBulkNvDataDescriptor AddNew(string shortName = null)
    {
      // The item is added to the collection before its short name is assigned.
      IBulkNvDataDescriptor newItem = V4xxMain.Factory.CreateBulkNvDataDescriptor(null);
      Add(newItem);
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }

    /// <summary>
    /// Inserts an item at a specified index in the collection with updating the item's parent to this instance.
    /// </summary>
    /// <param name="index">The index where the item shall be inserted.</param>
    /// <param name="item">The item to be inserted.</param>
    public new void Insert(int index, IBulkNvDataDescriptor item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #region ISortableCollection implementation

    /// <summary>
    /// Sorts the elements of the collection according to the xml serialization order. 
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Calls the collection's own Sort, which orders items by serialization order.
      Sort();
    }
    #endregion
  }
}
