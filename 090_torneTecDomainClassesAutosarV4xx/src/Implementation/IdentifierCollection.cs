namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  using torneTec.DomainClasses.Autosar.V4xx.Implementation;
  
  /// <summary>
  /// Identifier collection whose Add and Insert also make this collection the parent of each item.
  /// </summary>
  public class IdentifierCollection: AutosarObjectCollection<IIdentifier>, IIdentifierCollection
  {
      #region Constructors
  
      /// <summary>
      /// Initializes a new instance of the <see cref="IdentifierCollection"/> class.
      /// </summary>
      public IdentifierCollection()
      {
      }
  
      /// <summary>
      /// Initializes a new instance of the <see cref="IdentifierCollection"/> class.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public IdentifierCollection(IAutosarObjectBase parent):
        base(parent)
      {
      }

      #endregion

      #region IList<IIdentifier> Members
  
      /// <summary>
      /// Adds an item to the end of the collection. If the item has a collection as parent as defined in blueprint and XSD, 
      /// the parent is set to this collection. Otherwise, no parent is set.
      /// </summary>
      /// <param name="item">The item to add.</param>
      public new void Add(IIdentifier item)
      {
        // A null item fails here, before the parent assignment.
        base.Add(item);
        item.ParentElement = this;
      }
      #endregion

    #region IAutosarObjectBaseCollection Members

    /// <summary>
    /// Adds a new item at the end of the collection. If the item has a collection as parent as defined in blueprint and XSD, 
    /// the parent is set to this collection. Otherwise, no parent is set.
    /// </summary>
    /// <returns>The added item.</returns>
    public IIdentifier AddNew()
    {
      // The item comes from the shared V4xx factory, so its concrete type is decided by that
      // factory.
      IIdentifier item = V4xxMain.Factory.CreateIdentifier();
      this.Add(item);
      return item;
    }

    /// <summary>
    /// Inserts an item at the specified position in the collection. If the item has a collection as parent as defined in blueprint and XSD, 
    /// the parent is set to this collection. Otherwise, no parent is set.
    /// </summary>
    /// <param name="index">The position in the collection.</param>
    /// <param name="item">The item to insert.</param>
    public new void Insert(Int32 index, IIdentifier item)
    {
      // The parent is set only after the base insert succeeds.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion
  }
}
