namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>
/// Implementation of IFirewallRulePropsCollection with parent capabilities.
/// </summary>
public class FirewallRulePropsCollection :
    AutosarObjectCollection<IFirewallRuleProps>,
    IFirewallRulePropsCollection
{
    /// <summary>
    /// Constructor of object FirewallRulePropsCollection.
    /// </summary>
    public FirewallRulePropsCollection()
        : base()
    {
    }

    /// <summary>
    /// Constructor of object FirewallRulePropsCollection.
    /// </summary>
    /// <param name="parent">
    /// The parent of this object.
    /// </param>
    public FirewallRulePropsCollection(
        IAutosarObjectBase parent)
        : base(parent)
    {
    }

    #region List<IFirewallRuleProps> members

    /// <summary>
    /// Method Add
    /// See also <see cref="IList{}.Add">IList{}.Add</see>
    /// </summary>
    /// <param name="item">
    /// The element to be added.
    /// </param>
    public new void Add(IFirewallRuleProps item)
    {
        base.Add(item);
        // The item's parent becomes this collection, after the base list has taken the item.
        item.ParentElement = this;
    }

    /// <summary>
    /// Method AddNew
    /// </summary>
    public IFirewallRuleProps AddNew()
    {
        // New items come from the shared factory, so the concrete type is whatever
        // V4xxMain.Factory creates.
        IFirewallRuleProps newItem = V4xxMain.Factory.CreateFirewallRuleProps();
        Add(newItem);
        return newItem;
    }

    /// <summary>
    /// Method Insert
    /// See also <see cref="IList{}.Insert">IList{}.Insert</see>
    /// </summary>
    public new void Insert(int index, IFirewallRuleProps item)
    {
        base.Insert(index, item);
        // Inserted items get the same re-parenting as items added with Add.
        item.ParentElement = this;
    }

    #endregion // List<IFirewallRuleProps> members
}
}
