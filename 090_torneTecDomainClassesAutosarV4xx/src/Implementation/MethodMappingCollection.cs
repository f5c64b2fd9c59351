/*
 * Holds the method mappings of one parent and sets each stored mapping's parent element to this
 * collection. Lookup by short name returns the first mapping whose name matches, and assigning
 * through the same indexer replaces, removes or appends by that name.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class MethodMappingCollection : AutosarObjectCollection<IMethodMapping>, IMethodMappingCollection
  {
    public MethodMappingCollection()
    { }

    public MethodMappingCollection(Foundation.IAutosarObjectBase parent)
      : base(parent)
    { }

    // the indexer is different for lists, it will return a matching item instead of a list item
    public new IMethodMapping this[string shortName]
    {
      get
      {
        return (from collabElement in this
                where collabElement.ShortName == shortName
                select collabElement).FirstOrDefault();
      }
      set
      {
        // Only the first mapping with the given name is replaced or removed. For example,
        // assigning null to an absent name changes nothing, while assigning a mapping to an absent
        // name appends it even if the new mapping's own short name differs.
        for (int i = 0; i < this.Count; i++)
        {
          if (base[i].ShortName == shortName)
          {
            if (value != null)
            {
              base[i] = value;
              value.ParentElement = this;
            }
            else
            {
              this.RemoveAt(i);  // set[..] = nothing -> remove item
            }
            return;
          }
        }
        if (value != null)
        {
          this.Add(value);  // add a new item otherwise
          value.ParentElement = this;
        }
      }
    }

    public void Add(IMethodMapping item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public IMethodMapping AddNew(string shortName = null)
    {
      // The mapping is added before its short name is set, so the name is assigned while this
      // collection is already its parent.
      IMethodMapping newObject = V4xxMain.Factory.CreateMethodMapping(null);
      Add(newObject);
      if (shortName != null)
        newObject.ShortName = shortName;
      return newObject;
    }

    public void Insert(int index, IMethodMapping item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #region ISortableCollection Members

    void ISortableCollection.Sort()
    {
      base.Sort();
    }

    #endregion
  }
}
