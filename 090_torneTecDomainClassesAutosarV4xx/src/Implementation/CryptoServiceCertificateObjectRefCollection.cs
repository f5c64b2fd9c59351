using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Interface implementation

  /// <summary>
  /// Provides the implementation of the list of ICryptoServiceCertificateObjectRef objects.
  /// </summary>
  public class CryptoServiceCertificateObjectRefCollection : AutosarObjectCollection<ICryptoServiceCertificateObjectRef>, ICryptoServiceCertificateObjectRefCollection
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CryptoServiceCertificateObjectRefCollection"/> class.
    /// </summary>
    public CryptoServiceCertificateObjectRefCollection() : base() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="CryptoServiceCertificateObjectRefCollection"/> class.
    /// </summary>
    public CryptoServiceCertificateObjectRefCollection(IAutosarObjectBase parent) : base(parent) { }

    /// <summary>
    /// Adds the given element to the list.
    /// </summary>
    /// <param name="item">The element to add.</param>
    public void Add(ICryptoServiceCertificateObjectRef item)
    {
      ((List<ICryptoServiceCertificateObjectRef>)this).Add(item);
      // The parent link is set only after the element is in the list, so a failing list add leaves
      // the item's parent unchanged. A null item throws here, after it was already appended.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new <see cref="ICryptoServiceCertificateObjectRef">ICryptoServiceCertificateObjectRef</see> and adds it to the list.
    /// </summary>
    /// <returns>The newly created instance.</returns>
    public ICryptoServiceCertificateObjectRef AddNew()
    {
      // The new element starts without a parent; Add below links it to this collection.
      ICryptoServiceCertificateObjectRef newElement = new CryptoServiceCertificateObjectRef();
      Add(newElement);
      return newElement;
    }

    /// <summary>
    /// Inserts an element into the <see cref="CryptoServiceCertificateObjectRefCollection"/> at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
    /// <param name="item">The element to insert.</param>
    public void Insert(int index, ICryptoServiceCertificateObjectRef item)
    {
      ((List<ICryptoServiceCertificateObjectRef>)this).Insert(index, item);
      // Like Add, this keeps every contained element pointing back to this collection as its
      // parent.
      item.ParentElement = this;
    }

    /// <summary>
    /// Explicit implementation, so sorting is reachable only through ISortableCollection and uses
    /// the list's default comparer for the element type.
    /// </summary>
    void ISortableCollection.Sort()
    {
      ((List<ICryptoServiceCertificateObjectRef>)this).Sort();
    }
  }

  #endregion
  ////<-- Interface implementation
}
