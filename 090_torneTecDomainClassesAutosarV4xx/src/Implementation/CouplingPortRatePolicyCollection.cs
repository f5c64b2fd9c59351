using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of a collection of type <see cref="ICouplingPortRatePolicy"/>.
  /// </summary>
  public class CouplingPortRatePolicyCollection : AutosarObjectCollection<ICouplingPortRatePolicy>, ICouplingPortRatePolicyCollection
  {
    #region Constructors

    /// <summary>
    /// Creates a parent-less collection.
    /// </summary>
    public CouplingPortRatePolicyCollection() : base() { }
    /// <summary>
    /// The given parent becomes the owner of this collection and of the items it creates.
    /// </summary>
    public CouplingPortRatePolicyCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region ICouplingPortRatePolicyCollection Members

    /// <summary>
    ///   Adds an element to this collection.
    ///   </summary>
    ///   <param name="item">Element to add.</param>
    public void Add(ICouplingPortRatePolicy item)
    {
      ((List<ICouplingPortRatePolicy>)this).Add(item);
      // The list add comes first, and then the item's parent is set to this collection.
      item.ParentElement = this;
    }
    /// <summary>
    ///   Creates a new element of this collection's item type, adds the element to this collection and returns the new element.
    ///   </summary>
    ///   <returns>The new element.</returns>
    public ICouplingPortRatePolicy AddNew()
    {
      // New policies are created through the factory, so the concrete type comes from whatever the
      // factory returns.
      ICouplingPortRatePolicy _itemTmp = V4xxMain.Factory.CreateCouplingPortRatePolicy();
      this.Add(_itemTmp);
      return _itemTmp;
    }
    /// <summary>
    /// Inserts an element to this collection at the given position.
    /// </summary>
    /// <param name="index">Position where to insert the new element.</param>
    /// <param name="item">Element to add.</param>
    public void Insert(int index, ICouplingPortRatePolicy item)
    {
      ((List<ICouplingPortRatePolicy>)this).Insert(index, item);
      // Inserted items are re-parented in the same way as added items.
      item.ParentElement = this;
    }
    #endregion
  }
}
#pragma warning restore 1591
