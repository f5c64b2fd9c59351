using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A typed list of variant references that makes itself the parent of every item added through
  /// Add, AddNew or Insert.
  /// </summary>
  public class PredefinedVariantObjectRefCollection
      :      AutosarObjectCollection<IPredefinedVariantObjectRef>,
                                                         IPredefinedVariantObjectRefCollection
  {

    /// <summary>Initializes a new <see cref="PredefinedVariantObjectRefCollection" />.</summary>
    public PredefinedVariantObjectRefCollection() {}

    /// <summary>Initializes a new <see cref="PredefinedVariantObjectRefCollection" /> with the given parent.</summary>
    /// <param name="parent">The parent AUTOSAR object of the collection, or <see langword="null" />.</param>
    public PredefinedVariantObjectRefCollection(IAutosarObjectBase parent)
    :   base(parent) {}

    /// <summary>Appends an item to the end of the list.</summary>
    /// <param name="item">The item to be appended. Can be <see langword="null" /> for reference type objects.</param>
    /// <remarks>Appending the item will give the item the correct parent.</remarks>
    public new void Add(IPredefinedVariantObjectRef item)
    {
      // The item is stored before its parent is set, so a null item is added to the list and then
      // throws a NullReferenceException here, despite the summary allowing null.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>Instantiates a new item based on the list's concrete type.</summary>
    /// <returns>The new item that was appended to the list.</returns>
    public IPredefinedVariantObjectRef AddNew()
    {
      IPredefinedVariantObjectRef newItem = new PredefinedVariantObjectRef();
      Add(newItem);
      return newItem;
    }

    /// <summary>Inserts an item to the collection at the specified index.</summary>
    /// <param name="index">The zero-based index at which the value should be inserted.</param>
    /// <param name="item">The item to insert. Can be <see langword="null" /> for reference type objects.</param>
    /// <remarks>Inserting the item will give the item the correct parent.</remarks>
    public new void Insert(int index, IPredefinedVariantObjectRef item)
    {
      // As with Add, the item is inserted first, so a null item stays in the list when the parent
      // assignment throws.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// This explicit implementation exposes the base sort only through the ISortableCollection
    /// interface.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }

  }
}
