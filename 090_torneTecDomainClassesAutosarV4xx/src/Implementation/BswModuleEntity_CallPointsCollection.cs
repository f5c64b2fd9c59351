/*
 * Collects call points of several kinds and makes itself the parent of items added through its own
 * methods. The short-name indexer reads the first item with a matching name; writing through it
 * replaces, removes or appends an item. Each AddNew method creates an item through the factory,
 * adds it, and then sets its short name if one was given. GetSubcollection wraps this collection
 * for a single subtype. Sort is reachable only through ISortableCollection.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BswModuleEntity_CallPointsCollection : AutosarObjectCollection<IBswModuleEntity_CallPoint>, IBswModuleEntity_CallPointsCollection
  {
    public BswModuleEntity_CallPointsCollection()
      : base()
    {
    }

    public BswModuleEntity_CallPointsCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
      where TSub : class, IBswModuleEntity_CallPoint
    {
      return new AutosarObjectChoiceSubcollection<TSub, IBswModuleEntity_CallPoint>(this);
    }

    #region IAutosarObjectCollection implementation

    public new IBswModuleEntity_CallPoint this[String shortName]
    {
      get
      {
        foreach (IBswModuleEntity_CallPoint autosarObject in this)
        {
          if (autosarObject.ShortName == shortName)
          {
            return autosarObject;
          }
        }
        return null;
      }
      // Only the first item whose name matches is affected: it is replaced, or removed when value
      // is null. With no match, a non-null value is appended and null does nothing. Example: with
      // A and B, setting "B" to null removes B, and setting "C" appends.
      set
      {
        for (var i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              // The replacement is put in the matched slot even if its own ShortName differs from
              // the name used.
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
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }

    #endregion


    #region IBswModuleEntity_CallPointCollection Members

    public new void Add(IBswModuleEntity_CallPoint item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// The item is added before its short name is assigned. A non-null name is applied again after
    /// the factory call, overriding whatever the factory set.
    /// </summary>
    public TT AddNew<TT>(String shortName = null)
       where TT : class, IBswModuleEntity_CallPoint
    {
      TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
      Add((IBswModuleEntity_CallPoint)newItem);
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }

    /// <summary>
    /// When shortName is null, the item keeps whatever name the factory gave it.
    /// </summary>
    public IBswAsynchronousServerCallPoint AddNewBswAsynchronousServerCallPoint(String shortName = null)
    {
      IBswAsynchronousServerCallPoint newItem = V4xxMain.Factory.CreateBswAsynchronousServerCallPoint();
      Add(newItem);
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }

    public IBswAsynchronousServerCallResultPoint AddNewBswAsynchronousServerCallResultPoint(String shortName = null)
    {
      IBswAsynchronousServerCallResultPoint newItem = V4xxMain.Factory.CreateBswAsynchronousServerCallResultPoint();
      Add(newItem);
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }

    public IBswDirectCallPoint AddNewBswDirectCallPoint(String shortName = null)
    {
      IBswDirectCallPoint newItem = V4xxMain.Factory.CreateBswDirectCallPoint();
      Add(newItem);
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }

    public IBswSynchronousServerCallPoint AddNewBswSynchronousServerCallPoint(String shortName = null)
    {
      IBswSynchronousServerCallPoint newItem = V4xxMain.Factory.CreateBswSynchronousServerCallPoint();
      Add(newItem);
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }


    #endregion

    public new void Insert(int index, IBswModuleEntity_CallPoint item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// An explicit interface member, so it is callable only through an ISortableCollection
    /// reference; ordering follows the base Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
}
