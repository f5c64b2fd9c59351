using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A list of processor cores in which every item that is added or set gets the collection as its
  /// ParentElement.
  /// </summary>
  public class ProcessorCoreCollection
    : AutosarObjectCollection<IProcessorCore>,
         IProcessorCoreCollection
  {
    public ProcessorCoreCollection()
    { }

    public ProcessorCoreCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public IProcessorCore this[string shortName]
    {
      get
      {
        // This returns the first core with a matching ShortName, or null; duplicate names are not
        // detected.
        foreach (IProcessorCore child in this)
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
        // Setting replaces or removes the first matching core; if there is no match, a non-null
        // value is appended and a null value does nothing.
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
    public void Add(IProcessorCore item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates, adds and returns a new instance to the collection.
    /// The ShortName optionally is being set.
    /// </summary>
    /// <param name="shortName">ShortName of the new instance (can be null)</param>
    public IProcessorCore AddNew(string shortName = null)
    {
      // The core is parented by Add before its ShortName is set; when shortName is null, the name
      // the factory gave it stays as it is.
      IProcessorCore objectToAdd = V4xxMain.Factory.CreateProcessorCore();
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
    public void Insert(int index, IProcessorCore item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
