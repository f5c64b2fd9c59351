using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implements a strong typed collection of 'RptExecutableEntityEvent' elements.
  /// </summary>
  public class RptExecutableEntityEventCollection : AutosarObjectCollection<IRptExecutableEntityEvent>, IRptExecutableEntityEventCollection, IReferrableCollection, ISortableCollection
  {
    /// <summary>
    /// Creates a new, empty RptExecutableEntityEventCollection.
    /// </summary>
    public RptExecutableEntityEventCollection()
    {
    }

    /// <summary>
    /// Creates a new, empty RptExecutableEntityEventCollection and sets its parent object.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object of the new RptExecutableEntityEventCollection.</param>
    public RptExecutableEntityEventCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Returns the child RptExecutableEntityEvent object with the given short name.
    /// </summary>
    public IRptExecutableEntityEvent this[string shortName]
    {
      get
      {
        // Linear search in list order, so when several elements share a short name the first one
        // wins; a null or unmatched name returns null.
        foreach (IRptExecutableEntityEvent rptExecutableEntityEvent in this)
        {
          if (rptExecutableEntityEvent.ShortName == shortName)
          {
            return rptExecutableEntityEvent;
          }
        }

        return null;
      }

      set
      {
        // Only the first element whose short name matches is replaced or removed; later duplicates
        // stay in place.
        for (int i = 0; i < Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              // The replacing element is re-parented to this collection so later navigation and
              // deletion see this collection as its owner.
              value.ParentElement = this;
            }
            else
            {
              // Assigning null removes the matched element instead of storing a null entry.
              RemoveAt(i);
            }

            return;
          }
        }

        // With no match, a non-null value is appended; a null value with no match leaves the
        // collection unchanged.
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    #region IRptExecutableEntityEventCollection Members

    /// <summary>
    /// Adds the specified RptExecutableEntityEvent object to this RptExecutableEntityEventCollection.
    /// </summary>
    public void Add(IRptExecutableEntityEvent item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new RptExecutableEntityEvent object to this RptExecutableEntityEventCollection and returns it.
    /// </summary>
    /// <param name="shortName">Defines the initial value of the ShortName property of the created RptExecutableEntityEvent object. Can be null.</param>
    public IRptExecutableEntityEvent AddNew(string shortName = null)
    {
      // The factory gets a null parent; ownership is set by Add just below.
      IRptExecutableEntityEvent newRptExecutableEntityEvent = V4xxMain.Factory.CreateRptExecutableEntityEvent(null);
      Add(newRptExecutableEntityEvent);
      // The short name is assigned only after the add, and a null argument leaves the factory's
      // default short name in place.
      if (shortName != null)
      {
        newRptExecutableEntityEvent.ShortName = shortName;
      }
      return newRptExecutableEntityEvent;
    }

    /// <summary>
    /// Inserts the specified RptExecutableEntityEvent object into this RptExecutableEntityEventCollection.
    /// </summary>
    public new void Insert(int index, IRptExecutableEntityEvent item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

    #region ISortableCollection Members

    /// <summary>
    /// Explicit implementation so callers holding only ISortableCollection can sort without knowing
    /// the element type.
    /// </summary>
    void ISortableCollection.Sort()
    {
      Sort();
    }

    #endregion
  }
}
