using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// List of objects of type <see cref="SecOcSecureComPropsObjectRef"/>.
  /// 
  /// </summary>
  [Serializable()]
  public class SecOcSecureComPropsObjectRefCollection: AutosarObjectCollection< ISecOcSecureComPropsObjectRef>, ISecOcSecureComPropsObjectRefCollection, ISortableCollection
  {
    #region Constructors

    /// <summary>
    /// Creates a new instance of the SecOcSecureComPropsObjectRefCollection class.
    /// </summary>
    public SecOcSecureComPropsObjectRefCollection() : base()
    {
    }

    /// <summary>
    /// Creates a new instance of the SecOcSecureComPropsObjectRefCollection class.
    /// </summary>
    /// <param name="parent">The parent <see cref="IAutosarObjectBase"/>.</param>
    public SecOcSecureComPropsObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion // Constructors

    #region Methods

    /// <summary>
    /// Adds an object of type <see cref="ISecOcSecureComPropsObjectRef"/>
    /// to the end of the collection.
    /// </summary>
    /// <param name="item">The object of type 
    /// <see cref="ISecOcSecureComPropsObjectRef"/> to be added to
    /// the end of the collection.</param>
    public void Add(ISecOcSecureComPropsObjectRef item)
    {
      // The parent is set after insertion, so the item is already in the list when it sees its new
      // parent; a null item fails here.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new object of type SecOcSecureComPropsObjectRef, adds
    /// it to the collection and returns it.
    /// </summary>
    public ISecOcSecureComPropsObjectRef AddNew()
    {
      // Created without a parent; Add then attaches it to this collection.
      ISecOcSecureComPropsObjectRef newObject = new SecOcSecureComPropsObjectRef();
      Add(newObject);
      return newObject;
    }

    /// <summary>
    /// Inserts an element into the SecOcSecureComPropsObjectRefCollection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The object to insert.</param>
    public void Insert(int index, ISecOcSecureComPropsObjectRef item)
    {
      base.Insert(index, item);
      // As with Add, ownership passes to this collection after insertion.
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts the elements of the collection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Exposed only through ISortableCollection, so callers need that interface to sort.
      base.Sort();
    }
    #endregion // Methods
  }
}
