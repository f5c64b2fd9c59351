namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>
/// Implementation of IFirewallRuleObjectRefCollection with parent capabilities.
/// </summary>
public class FirewallRuleObjectRefCollection :
    AutosarObjectCollection<IFirewallRuleObjectRef>,
    IFirewallRuleObjectRefCollection
{
    /// <summary>
    /// Constructor of object FirewallRuleObjectRefCollection.
    /// </summary>
    public FirewallRuleObjectRefCollection()
        : base()
    {
    }

    /// <summary>
    /// Constructor of object FirewallRuleObjectRefCollection.
    /// </summary>
    /// <param name="parent">
    /// The parent of this object.
    /// </param>
    public FirewallRuleObjectRefCollection(
        IAutosarObjectBase parent)
        : base(parent)
    {
    }

    #region List<IFirewallRuleObjectRef> members

    /// <summary>
    /// Method Add
    /// See also <see cref="IList{}.Add">IList{}.Add</see>
    /// </summary>
    /// <param name="item">
    /// The element to be added.
    /// </param>
    public new void Add(IFirewallRuleObjectRef item)
    {
        // The item's parent becomes this collection and not the owning object. The base Add runs
        // first, so the item is already in the list when its parent changes.
        base.Add(item);
        item.ParentElement = this;
    }

    /// <summary>
    /// Method AddNew
    /// </summary>
    public IFirewallRuleObjectRef AddNew()
    {
        // New items are created with the concrete class directly. The collection for rule
        // properties uses the factory instead.
        IFirewallRuleObjectRef newItem = new FirewallRuleObjectRef();
        Add(newItem);
        return newItem;
    }

    /// <summary>
    /// Method Insert
    /// See also <see cref="IList{}.Insert">IList{}.Insert</see>
    /// </summary>
    public new void Insert(int index, IFirewallRuleObjectRef item)
    {
        // Insert keeps the same parent rule as Add: the inserted item is re-parented to this
        // collection.
        base.Insert(index, item);
        item.ParentElement = this;
    }

    #endregion // List<IFirewallRuleObjectRef> members
}
}
