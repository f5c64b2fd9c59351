using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A list of processors that sets each added item's ParentElement to the collection.
  /// </summary>
  public class ProcessorCollection
    : AutosarObjectCollection<IProcessor>,
         IProcessorCollection
  {
    public ProcessorCollection()
    { }

    public ProcessorCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public IProcessor this[string shortName]
    {
      get
      {
        // This is a linear search that returns the first match; a null shortName finds an item
        // whose ShortName is null.
        foreach (IProcessor child in this)
        {
          if (child.ShortName == shortName)
          {
            return child;
          }
        }
        return null;
      }
      set
      {
        // Setting replaces the first item with a matching ShortName, or removes it when value is
        // null; if there is no match, a non-null value is appended and a null value is ignored.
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
              this.RemoveAt(i);
            }
            return;
          }
        }
        if (value != null)
        {
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds a new instance to the collection.
    /// </summary>
    /// <param name="item">the instance which shall be added</param>
    public void Add(IProcessor item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates, adds and returns a new instance to the collection.
    /// The ShortName optionally is being set.
    /// </summary>
    /// <param name="shortName">ShortName of the new instance (can be null)</param>
    public IProcessor AddNew(string shortName = null)
    {
      // The item is added before its ShortName is set, so it already has its parent when the name
      // is assigned.
      IProcessor objectToAdd = V4xxMain.Factory.CreateProcessor();
      this.Add(objectToAdd);
      if (shortName != null)
      {
        objectToAdd.ShortName = shortName;
      }
      return objectToAdd;
    }

    void ISortableCollection.Sort()
    {
    this.Sort();
  }
    public void Insert(int index, IProcessor item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
