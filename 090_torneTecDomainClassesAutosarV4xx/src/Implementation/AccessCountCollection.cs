/*
 * Keeps an ordered list of access counts, makes itself the parent of each item added, and searches
 * the items by short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class AccessCountCollection : AutosarObjectCollection<IAccessCount>, IAccessCountCollection
  {
    public AccessCountCollection()
    {
    }

    public AccessCountCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Searches the items in list order and returns the first non-null match; for AccessCount
        // items, each lookup goes to that item's variation point. The result is null when no item
        // matches or the list is empty.
        foreach (IAutosarObject item in this)
        {
          IAutosarReferrableObject result = item[shortName];
          if (result != null) return result;
        }
        return null;
      }
    }

    public void Add(IAccessCount item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Create a new instance and add it to this collection.
    /// </summary>
    public IAccessCount AddNew()
    {
      // Created through the factory, then passed through Add so that its parent is set.
      IAccessCount newObject = V4xxMain.Factory.CreateAccessCount();
      this.Add(newObject);
      return newObject;
    }

    public void Insert(int index, IAccessCount item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

  }
}
