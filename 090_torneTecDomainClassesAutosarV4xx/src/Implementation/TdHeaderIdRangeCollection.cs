using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Collection of ITdHeaderIdRange objects.
  /// </summary>
  public class TdHeaderIdRangeCollection : AutosarObjectCollection<ITdHeaderIdRange>, ITdHeaderIdRangeCollection
  {
#region Constructor, Copy Constructor, CreateAsChild

    /// <summary>
    /// Initializes a new instance of the <see cref="TdHeaderIdRangeCollection"/> class.
    /// </summary>
    public TdHeaderIdRangeCollection()
      : base()
    {
    }


    /// <summary>
    /// Initializes a new instance of the <see cref="T:TdHeaderIdRangeCollection"/> class in the specified parent (container) object.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public TdHeaderIdRangeCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

#endregion





#region ITdHeaderIdRangeCollection Members

    /// <summary>
    /// Adds the specified item to the end of this Autosar collection.
    /// </summary>
    /// <param name="item">The item to add.</param>
    public void Add(ITdHeaderIdRange item)
    {
      (this as System.Collections.Generic.List<ITdHeaderIdRange>).Add(item);
      // The parent is set after insertion; a null item is added and then throws here, leaving it
      // in the list.
      item.ParentElement = this;
    }


    /// <summary>
    /// Creates a new item and adds it to the end of this Autosar collection.
    /// </summary>
    /// <returns>The new item.</returns>
    public ITdHeaderIdRange AddNew()
    {
      // The factory builds the item without a parent; Add is what attaches it to this collection.
      ITdHeaderIdRange newItem = V4xxMain.Factory.CreateTdHeaderIdRange();
      Add(newItem);
      return newItem;
    }


    /// <summary>
    /// Inserts the specified item at the specified position within this Autosar collection.
    /// </summary>
    /// <param name="index">The 0-relative index specifying the position of the item.</param>
    /// <param name="item">The item to insert.</param>
    public void Insert(int index, ITdHeaderIdRange item)
    {
      (this as System.Collections.Generic.List<ITdHeaderIdRange>).Insert(index, item);
      // Insert follows the List rules on index, throwing for a position below 0 or beyond Count
      // before the parent is set.
      item.ParentElement = this;
    }

#endregion


  }
}
