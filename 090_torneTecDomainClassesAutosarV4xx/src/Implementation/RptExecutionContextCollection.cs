using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implements a strong typed collection of 'RptExecutionContext' elements.
  /// </summary>
  public class RptExecutionContextCollection : AutosarObjectCollection<IRptExecutionContext>, IRptExecutionContextCollection, IReferrableCollection, ISortableCollection
  {
    /// <summary>
    /// Creates a new, empty RptExecutionContextCollection.
    /// </summary>
    public RptExecutionContextCollection()
    {
    }

    /// <summary>
    /// Creates a new, empty RptExecutionContextCollection and sets its parent object.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object of the new RptExecutionContextCollection.</param>
    public RptExecutionContextCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Returns the child RptExecutionContext object with the given short name.
    /// </summary>
    public IRptExecutionContext this[string shortName]
    {
      get
      {
        // Linear search in list order; the first element with a matching short name wins, and a
        // null or unmatched name returns null.
        foreach (IRptExecutionContext rptExecutionContext in this)
        {
          if (rptExecutionContext.ShortName == shortName)
          {
            return rptExecutionContext;
          }
        }

        return null;
      }

      set
      {
        for (int i = 0; i < Count; i++)
        {
          // Only the first element whose short name matches is replaced or removed; later
          // duplicates are left alone.
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              // A null value removes the matched entry instead of storing null.
              RemoveAt(i);
            }

            return;
          }
        }

        // With no match, a non-null value is appended and a null value changes nothing.
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    #region IRptExecutionContextCollection Members

    /// <summary>
    /// Adds the specified RptExecutionContext object to this RptExecutionContextCollection.
    /// </summary>
    public void Add(IRptExecutionContext item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new RptExecutionContext object to this RptExecutionContextCollection and returns it.
    /// </summary>
    /// <param name="shortName">Defines the initial value of the ShortName property of the created RptExecutionContext object. Can be null.</param>
    public IRptExecutionContext AddNew(string shortName = null)
    {
      // The factory gets a null parent; Add sets this collection as the parent.
      IRptExecutionContext newRptExecutionContext = V4xxMain.Factory.CreateRptExecutionContext(null);
      Add(newRptExecutionContext);
      // The short name is set after the add, and a null argument leaves the factory's default
      // short name in place.
      if (shortName != null)
      {
        newRptExecutionContext.ShortName = shortName;
      }
      return newRptExecutionContext;
    }

    /// <summary>
    /// Inserts the specified RptExecutionContext object into this RptExecutionContextCollection.
    /// </summary>
    public new void Insert(int index, IRptExecutionContext item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

    #region ISortableCollection Members

    /// <summary>
    /// Explicit implementation so the collection can be sorted through ISortableCollection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      Sort();
    }

    #endregion
  }
}
