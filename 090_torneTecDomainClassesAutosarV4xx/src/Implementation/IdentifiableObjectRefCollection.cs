namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  using torneTec.DomainClasses.Autosar.V4xx.Implementation;
  
  /// <summary>
  /// Reference collection whose Add and Insert also make this collection the parent of each item.
  /// </summary>
  public class IdentifiableObjectRefCollection: AutosarObjectCollection<IIdentifiableObjectRef>, IIdentifiableObjectRefCollection, ISortableCollection
  {
      #region Constructors
  
      /// <summary>
      /// Initializes a new instance of the <see cref="IdentifiableObjectRefCollection"/> class.
      /// </summary>
      public IdentifiableObjectRefCollection()
      {
      }
  
      /// <summary>
      /// Initializes a new instance of the <see cref="IdentifiableObjectRefCollection"/> class.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public IdentifiableObjectRefCollection(IAutosarObjectBase parent):
        base(parent)
      {
      }

      #endregion

      #region IList<IIdentifiableObjectRef> Members
  
      /// <summary>
      /// Adds an item to the end of the collection. If the item has a collection as parent as defined in blueprint and XSD, 
      /// the parent is set to this collection. Otherwise, no parent is set.
      /// </summary>
      /// <param name="item">The item to add.</param>
      public new void Add(IIdentifiableObjectRef item)
      {
        // The item is stored before its parent is set, so a null item fails in the base call and
        // never reaches the parent assignment.
        base.Add(item);
        // This assigns the parent to every item added through this method, whatever the summary
        // above says.
        item.ParentElement = this;
      }
      #endregion

    #region IAutosarObjectBaseCollection Members

    /// <summary>
    /// Adds a new item at the end of the collection. If the item has a collection as parent as defined in blueprint and XSD, 
    /// the parent is set to this collection. Otherwise, no parent is set.
    /// </summary>
    /// <returns>The added item.</returns>
    public IIdentifiableObjectRef AddNew()
    {
      // The item is created directly and not through the factory, and it gets its parent through
      // Add.
      IIdentifiableObjectRef item = new IdentifiableObjectRef();
      this.Add(item);
      return item;
    }

    /// <summary>
    /// Inserts an item at the specified position in the collection. If the item has a collection as parent as defined in blueprint and XSD, 
    /// the parent is set to this collection. Otherwise, no parent is set.
    /// </summary>
    /// <param name="index">The position in the collection.</param>
    /// <param name="item">The item to insert.</param>
    public new void Insert(Int32 index, IIdentifiableObjectRef item)
    {
      // The parent is set only after the base insert succeeds, so an invalid index leaves the
      // item's parent unchanged.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

    /// <summary>
    /// Sorts the items in the collection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Forwards the ISortableCollection call to the collection's own Sort.
      this.Sort();
    }
  }
}
