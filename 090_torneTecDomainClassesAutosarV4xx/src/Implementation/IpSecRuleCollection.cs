using System;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A collection class of type <see cref="Implementation.IpSecRuleCollection" />.
  /// </summary>
  public class IpSecRuleCollection : AutosarObjectCollection<IIpSecRule>, IIpSecRuleCollection
  {
    /// <summary>
    /// Creates an initially empty instance of type <see cref="IpSecRuleCollection" /> for later adding elements explicitly.
    /// </summary>
    public IpSecRuleCollection()
    {
    }

    /// <summary>
    ///  Create a collection of type <see cref="IpSecRuleCollection" /> containing nested IpSecRule elements.
    /// </summary>
    /// <param name="parent">The parent object where the collection belongs to.</param>
    public IpSecRuleCollection (IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Access the <see cref="IIpSecRule" /> children by shortName.
    /// </summary>
    /// <value>The IpSecRule child with the specific shortName.</value>
    /// <param name="shortName">The shortName of the IpSecRule child.</param>
    /// <returns>The IpSecRule child or <c>null</c> if no child with the specified shortName exists.</returns>
    public IIpSecRule this[string shortName]
    {
      get
      {
        // Linear scan returning the first match, so if two rules share a shortName only the
        // earlier one is reachable through this indexer.
        foreach (IIpSecRule item in this)
        {
          if (item.ShortName == shortName) {
            return item;
          }
        }
        return null;
      }
      set
      {
        for (int i = 0; i < Count; i++)
        {
          // Only the first child with a matching shortName is replaced or removed; later
          // duplicates stay untouched.
          if (this[i].ShortName == shortName) {
            if (value != null) {
              this[i] = value;
              // The replacement is reparented here because the integer indexer assignment does not
              // go through Add or Insert.
              value.ParentElement = this;
            } else {
              // Assigning null removes the matching child; when no child matches, a null
              // assignment does nothing.
              RemoveAt(i);
            }
            return;
          }
        }
        // No match found, so a non-null value is appended at the end, which makes the setter an
        // upsert by shortName.
        if (value != null) {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds an item of type <see cref="Implementation.IpSecRuleCollection" /> to the collection.
    /// </summary>
    /// <param name="item">The item which should be added to the collection.</param>
    /// <remarks>The collection is responsible for the instance.</remarks>
    public void Add(IIpSecRule item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new item of type <see cref="Implementation.IpSecRuleCollection" /> and adds it to the collection.
    /// </summary>
    /// <param name="shortName">Optional shortName for the new item.</param>
    /// <returns>The created object.</returns>
    /// <remarks>The collection is responsible for the instance.</remarks>
    public IIpSecRule AddNew (string shortName = null)
    {
      var newItem = V4xxMain.Factory.CreateIpSecRule(null);
      // The item is added before the shortName is set, so the name is assigned while the item
      // already has this collection as its parent.
      Add (newItem);
      if (shortName != null) {
        newItem.ShortName = shortName;
      }
      return newItem;
    }

    /// <summary>
    /// Adds an item of type <see cref="Implementation.IpSecRuleCollection" /> to the collection at a specific index.
    /// </summary>
    /// <param name="index">The index at which the item is stored in the collection.</param>
    /// <param name="item">The item which should be added to the collection.</param>
    /// <remarks>The collection is responsible for the instance.</remarks>
    public void Insert (int index, IIpSecRule item)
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
