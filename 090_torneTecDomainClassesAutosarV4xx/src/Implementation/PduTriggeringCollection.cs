using System.Runtime.InteropServices;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  [ComVisible(false)]
  public class PduTriggeringCollection : AutosarObjectCollection<IPduTriggering>, IPduTriggeringCollection
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public PduTriggeringCollection()
    {
    }

    /// <summary>
    /// Constructor which sets the parent element.
    /// </summary>
    /// <param name="parent">Parent of this collection.</param>
    public PduTriggeringCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Indexer which allows to access the collection by short name
    /// or to set the value for an item identified by its short name.
    /// </summary>
    /// <param name="shortName">The shortName of the item</param>
    public IPduTriggering this[string shortName]
    {
      // A linear search by short name. The first match wins if names repeat, and null is returned
      // when none matches.
      get
      {
        IEnumerator<IPduTriggering> enumerator = (this).GetEnumerator();
        while(enumerator.MoveNext())
        {
          IPduTriggering item = enumerator.Current;
          if (item.ShortName == shortName)
          {
            return item;
          }
        }
        return null;
      }
      // An existing name is replaced in place, keeping its position. A null value removes that
      // item, and an unknown name with a non-null value is appended.
      set
      {
        for (int i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              value.ParentElement = this;
              return;
            }
            base.RemoveAt(i);
            return;
          }
        }
        if (value != null)
        {
          (this).Add(value);
          value.ParentElement = this;
        }
      }
    }   

    /// <summary>
    /// Sets the collection itself, not the owning element, as the parent of each item added.
    /// </summary>
    public new void Add(IPduTriggering item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Add a new item to this collection.
    /// </summary>
    /// <param name="shortName">
    /// Optional parameter. If specified, this is the name of the new item added. If not specified, the
    /// name of the new item is calculated using "Item + number of item".
    /// </param>
    public IPduTriggering AddNew(string shortName = null)
    {
      // The item is created without a parent; Add then attaches it to this collection.
      IPduTriggering result = V4xxMain.Factory.CreatePduTriggering(null);
      this.Add(result);
      // The name is set after adding, so without a name the item keeps whatever the factory gave
      // it.
      if (shortName != null) result.ShortName = shortName;
      return result;
    }

    /// <summary>
    /// Same parenting rule as Add.
    /// </summary>
    public new void Insert(int index, IPduTriggering item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Sort this collection...
    /// </summary>
    void ISortableCollection.Sort()
    {
      Sort();
    }
  } //end of class PduTriggeringCollection
}
