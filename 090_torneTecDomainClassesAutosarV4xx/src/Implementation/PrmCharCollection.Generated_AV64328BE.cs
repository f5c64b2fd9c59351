/*
 * Keeps an ordered list of PrmChar items and makes each added or inserted item a child of the
 * collection by setting its ParentElement. Lookup by short name asks each item in list order and
 * returns the first hit.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Collection class for PrmChar objects.
  /// </summary>
  public class PrmCharCollection : AutosarObjectCollection<IPrmChar>, IPrmCharCollection
  {
    #region Constructors
    /// <summary/>
    public PrmCharCollection() :
      base()
    {
    }

    /// <summary/>
    public PrmCharCollection(IAutosarObjectBase parent) :
      base(parent)
    {
    }
    #endregion // Constructors

    #region IPrmCharCollection Members

    /// <summary/>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject o;

        // Each item's indexer searches its own Cond and Remark blocks; the result is null when no
        // item matches or the list is empty.
        foreach (IPrmChar item in this)
        {
          o = item[shortName];
          if (o != null)
            return o;
        }
        return null;
      }
    }

    /// <summary/>
    public void Add(IPrmChar item)
    {
      base.Add(item);
      // The parent is assigned only after the base list has accepted the item.
      item.ParentElement = this;
    }

    /// <summary/>
    public IPrmChar AddNew()
    {
      // Routed through Add so the new item is parented before it is returned.
      IPrmChar item = V4xx.V4xxMain.Factory.CreatePrmChar();
      this.Add(item);
      return item;
    }

    /// <summary/>
    public void Insert(int index, IPrmChar item)
    {
      base.Insert(index, item);
      // As in Add, the parent is set after the base insert succeeds.
      item.ParentElement = this;
    }

    #endregion
  }
}
