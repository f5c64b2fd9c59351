/*
 * Keeps RteEventInCompositionSeparation items in a list and sets the ParentElement of each added
 * or inserted item to this collection, so every item knows its owner. A string indexer finds,
 * replaces or removes items by short name. AddNew creates an item through the factory and adds it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Collection of RteEventInCompositionSeparation.
  /// </summary>
  public class RteEventInCompositionSeparationCollection : AutosarObjectCollection<IRteEventInCompositionSeparation>, 
    IRteEventInCompositionSeparationCollection
  {
    #region constructors

    // default contructor for serialization. In normal cases a parent object is expected
    public RteEventInCompositionSeparationCollection()
      : base()
    {
    }

    public RteEventInCompositionSeparationCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region IAutosarObjectCollection<IAutosarObject> Member

    /// <summary>
    /// Getter to a ShortName
    /// </summary>
    public IRteEventInCompositionSeparation this[string shortName]
    {
      // Linear search that returns the first item whose ShortName equals the key, or null if none
      // does. When names are duplicated, the later items cannot be reached here.
      get
      {
        foreach (IRteEventInCompositionSeparation temp in this)
        {
          if (temp.ShortName == shortName)
          {
            return temp;
          }
        }

        return null;
      }

      // Replaces the first item with that short name in place, or removes it when value is null.
      // With no match, a non-null value is appended and a null value changes nothing.
      set
      {
        for (int i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              base[i] = value;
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

    #region IList<IAutosarObject> Member

    public void Add(IRteEventInCompositionSeparation item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// The item is created without a name and added before the short name is assigned, so it
    /// already has its parent when the name is set.
    /// </summary>
    public IRteEventInCompositionSeparation AddNew(string shortName = null)
    {
      IRteEventInCompositionSeparation temp = V4xxMain.Factory.CreateRteEventInCompositionSeparation((string)null);
      this.Add(temp);
      if (shortName != null)
        temp.ShortName = shortName;
      return temp;
    }

    public void Insert(int index, IRteEventInCompositionSeparation item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
    #region ISortableCollection Member
    /// <summary>
    /// Reachable only through the ISortableCollection interface; delegates to the base Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
    #endregion
  }
}
