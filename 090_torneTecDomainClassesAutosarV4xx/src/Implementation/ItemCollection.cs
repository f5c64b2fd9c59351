using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Class proxy
  public class ItemCollection : AutosarObjectCollection<IItem>, IItemCollection
  {
    #region Con-/Destructors
    /// <summary>
    /// Default constructor.
    /// </summary>
    public ItemCollection() { }

    /// <summary>
    /// Constructor initializing the parent.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public ItemCollection(IAutosarObjectBase parent)
      : base(parent) { }
    #endregion

    #region Query member functions

    /// <summary>
    /// Hides the base indexer; each item is searched in order and the first non-null result wins,
    /// so duplicate short names resolve to the earliest item.
    /// </summary>
    public new IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        IEnumerator<IItem> enumerator = this.GetEnumerator();
        while (enumerator.MoveNext())
        {
          result = enumerator.Current[shortName];
          if (result != null) return result;
        }
        return null;
      }
    }
    #endregion

    #region Add methods

    /// <summary>
    /// Adds an item of type IItem to the container.
    /// </summary>
    /// <param name="item">The item to be added.</param>
    public void Add(IItem item)
    {
      // Insert the item at the end of the container.
      base.Add(item);
      
      // Set parent of the added item.
      item.ParentElement = this;
    }
    
    public IItem AddNew()
    {
      // The factory creates the item with no parent; Add makes this collection its parent.
      var element = V4xxMain.Factory.CreateItem();
      Add(element);
      return element;
    }

    /// <summary>
    /// Inserts an item of type IItem to the container.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted in the container.</param>
    /// <param name="item">The item to be inserted.</param>
    public void Insert(int index, IItem item)
    {
      // Insert the item at the given index of the container.
      base.Insert(index, item);
      
      // Set parent of the added item.
      item.ParentElement = this;
    }
    #endregion
  }
  #endregion Class proxy
}
