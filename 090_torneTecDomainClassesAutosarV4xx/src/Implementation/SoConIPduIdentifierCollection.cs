/*
 * Keeps an ordered list of socket-connection PDU identifiers and makes each item that is added or
 * inserted point back to the list as its parent. Items can be looked up, replaced or removed by
 * short name through the string indexer, and AddNew creates, adds and names a fresh identifier in
 * one call.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of the collection of ISoConIPduIdentifierCollection
  /// </summary>
  public class SoConIPduIdentifierCollection : AutosarObjectCollection<ISoConIPduIdentifier>, ISoConIPduIdentifierCollection
  {
    public SoConIPduIdentifierCollection()
    {
    }

    public SoConIPduIdentifierCollection(IAutosarObjectBase parent) : 
            base(parent)
    {
    }

    #region Overloaded operators

    public new ISoConIPduIdentifier this[string shortName]
    {
      get
      {
        // The search is linear: the first item with a matching short name wins, and null means no
        // match.
        foreach(var element in this)
        {
          if(element.ShortName == shortName)
          {
            return element;
          }
        }

        return null;
      }

      set
      {
        // Setting replaces the first match and re-parents the new item, null removes the match,
        // and when nothing matches a non-null value is appended.
        for (int i = 0; i < this.Count; i++)
        {
          if(this[i].ShortName == shortName)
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

        if(value != null)
        {
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }

    #endregion 
    #region Methods

    public void Add(ISoConIPduIdentifier item)
    {
      // The parent link is set after base.Add, so the item ends up pointing to this collection.
      base.Add(item);
      ((IAutosarObject)item).ParentElement = this;
    }

    public ISoConIPduIdentifier AddNew(string shortName = null)
    {
      // The item is created without a parent; Add makes this collection its parent, and the short
      // name is assigned only after the item is in the list.
      var item = V4xxMain.Factory.CreateSoConIPduIdentifier(null);
      Add(item);
      if(shortName != null) item.ShortName = shortName;
      return item;
    }

    public void Insert(int index, ISoConIPduIdentifier item)
    {
      base.Insert(index, item);
      ((IAutosarObject)item).ParentElement = this;
    }

    /// <summary>
    /// Sorts the collection in alphabetical order by ShortName.
    /// </summary>
    void ISortableCollection.Sort()
    {
      Sort();
    }

    #endregion
  }
}
