using System;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A collection class of type <see cref="Implementation.IpSecRuleObjectRefCollection" />.
  /// </summary>
  public class IpSecRuleObjectRefCollection : AutosarObjectCollection<IIpSecRuleObjectRef>, IIpSecRuleObjectRefCollection
  {
    /// <summary>
    /// Creates an initially empty instance of type <see cref="IpSecRuleObjectRefCollection" /> for later adding elements explicitly.
    /// </summary>
    public IpSecRuleObjectRefCollection()
    {
    }

    /// <summary>
    ///  Create a collection of type <see cref="IpSecRuleObjectRefCollection" /> containing nested IpSecRuleObjectRef elements.
    /// </summary>
    /// <param name="parent">The parent object where the collection belongs to.</param>
    public IpSecRuleObjectRefCollection (IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Adds an item of type <see cref="Implementation.IpSecRuleObjectRefCollection" /> to the collection.
    /// </summary>
    /// <param name="item">The item which should be added to the collection.</param>
    /// <remarks>The collection is responsible for the instance.</remarks>
    public void Add(IIpSecRuleObjectRef item)
    {
      // Setting ParentElement after the base add ties the reference to this collection as its
      // owner.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new item of type <see cref="Implementation.IpSecRuleObjectRefCollection" /> and adds it to the collection.
    /// </summary>
    /// <returns>The created object.</returns>
    /// <remarks>The collection is responsible for the instance.</remarks>
    public IIpSecRuleObjectRef AddNew ()
    {
      // Created without a parent; ownership is established by the Add call that follows.
      var newItem = new IpSecRuleObjectRef();
      Add (newItem);
      return newItem;
    }

    /// <summary>
    /// Adds an item of type <see cref="Implementation.IpSecRuleObjectRefCollection" /> to the collection at a specific index.
    /// </summary>
    /// <param name="index">The index at which the item is stored in the collection.</param>
    /// <param name="item">The item which should be added to the collection.</param>
    /// <remarks>The collection is responsible for the instance.</remarks>
    public void Insert (int index, IIpSecRuleObjectRef item)
    {
      base.Insert (index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Explicit interface implementation, so sorting is only reachable through an
    /// ISortableCollection reference.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
}
