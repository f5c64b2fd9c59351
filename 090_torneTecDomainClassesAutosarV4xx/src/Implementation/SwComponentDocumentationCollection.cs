/*
 * Holds a list of component documentations, sets the collection as ParentElement of each item
 * added, and finds referrable objects by searching inside its items.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class SwComponentDocumentationCollection : AutosarObjectCollection<ISwComponentDocumentation>, ISwComponentDocumentationCollection
  {
    public SwComponentDocumentationCollection()
    {
    }

    public SwComponentDocumentationCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Asks each documentation's own indexer in list order and returns the first non-null hit.
    /// Returns null if nothing matches or the list is empty.
    /// </summary>
    public new IAutosarReferrableObject this[string shortName]
    {
      get
      {
        foreach (var element in (List<ISwComponentDocumentation>)this)
        {
          var result = element[shortName];
          if (result != null)
            return result;
        }
        return null;
      }
    }

    /// <summary>
    /// Appends the item, then reparents it to the collection; AddNew builds an item through the
    /// factory and goes through this same path.
    /// </summary>
    public void Add(ISwComponentDocumentation item)
    {
      ((List<ISwComponentDocumentation>)this).Add(item);
      item.ParentElement = this;
    }

    public new ISwComponentDocumentation AddNew()
    {
      var result = V4xxMain.Factory.CreateSwComponentDocumentation();
      Add(result);
      return result;
    }

    public new void Insert(int index, ISwComponentDocumentation item)
    {
      ((List<ISwComponentDocumentation>)this).Insert(index, item);
      item.ParentElement = this;
    }
  }
}
