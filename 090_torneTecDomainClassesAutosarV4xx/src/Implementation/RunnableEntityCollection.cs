/*
 * Ordered list of runnable entities that can also be addressed by short name. Add, Insert, AddNew
 * and the name indexer all set each stored item's ParentElement to the collection.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class RunnableEntityCollection : AutosarObjectCollection<IRunnableEntity>, IRunnableEntityCollection
  {
    // constructors
    //
    public RunnableEntityCollection()
    { }

    public RunnableEntityCollection(IAutosarObjectBase parent)
      : base(parent)
    { }

    public IRunnableEntity this[string shortName]
    {
      get
      {
        // Linear scan that returns the first entry with an equal ShortName, or null if none
        // matches. A later duplicate is never returned.
        foreach (var item in this)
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
        // Only the first match is affected: it is replaced in place, keeping its position, or
        // removed when value is null. For example, with entries A, B, A, setting ["A"] to null
        // removes index 0 and leaves B, A.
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

        // With no match, a non-null value is appended without checking its own ShortName against
        // the key. A null value does nothing.
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }
    //
    //  IRunnableEntityCollection implementation
    //
    public void Add(IRunnableEntity item)
    {
      base.Add(item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }

    /// <summary>
    /// Create new RunnableEntity objects and append them to the collection.
    /// </summary>
    /// <param name="shortName">Used to set the ShortName property of the new object.</param>
    /// <returns>The new IRunnableEntity object.</returns>
    public IRunnableEntity AddNew(string shortName = null)
    {
      IRunnableEntity newObject = V4xxMain.Factory.CreateRunnableEntity();
      this.Add(newObject);
      if (shortName != null)
      {
        // The name is set after the object has been added; a null shortName leaves the name
        // untouched.
        newObject.ShortName = shortName;
      }

      return newObject;
    }

    public void Insert(int index, IRunnableEntity item)
    {
      base.Insert(index, item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }
    //
    //  ISortableCollection Support
    //
    void ISortableCollection.Sort()
    {
      // Sorting is reachable only through an ISortableCollection reference and delegates to the
      // base implementation.
      base.Sort();
    }
  }
}
