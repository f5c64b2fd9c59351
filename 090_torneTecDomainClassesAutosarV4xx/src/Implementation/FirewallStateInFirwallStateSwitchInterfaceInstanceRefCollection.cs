namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/// <summary>
/// Implementation of
/// IFirewallStateInFirwallStateSwitchInterfaceInstanceRefCollection
/// with parent capabilities.
/// </summary>
public class FirewallStateInFirwallStateSwitchInterfaceInstanceRefCollection :
    AutosarObjectCollection<IFirewallStateInFirwallStateSwitchInterfaceInstanceRef>,
    IFirewallStateInFirwallStateSwitchInterfaceInstanceRefCollection
{
    /// <summary>
    /// Constructor of object
    /// FirewallStateInFirwallStateSwitchInterfaceInstanceRefCollection.
    /// </summary>
    public FirewallStateInFirwallStateSwitchInterfaceInstanceRefCollection()
        : base()
    {
    }

    /// <summary>
    /// Constructor of object
    /// FirewallStateInFirwallStateSwitchInterfaceInstanceRefCollection.
    /// </summary>
    /// <param name="parent">
    /// The parent of this object.
    /// </param>
    public FirewallStateInFirwallStateSwitchInterfaceInstanceRefCollection(
        IAutosarObjectBase parent)
        : base(parent)
    {
    }

    #region List<IFirewallStateInFirwallStateSwitchInterfaceInstanceRef> members

    /// <summary>
    /// Method Add
    /// See also <see cref="IList{}.Add">IList{}.Add</see>
    /// </summary>
    /// <param name="item">
    /// The element to be added.
    /// </param>
    public new void Add(IFirewallStateInFirwallStateSwitchInterfaceInstanceRef item)
    {
        base.Add(item);
        // The item's parent is set to this collection after the base Add has run.
        item.ParentElement = this;
    }

    /// <summary>
    /// Method AddNew
    /// </summary>
    public IFirewallStateInFirwallStateSwitchInterfaceInstanceRef AddNew()
    {
        // The factory decides the concrete type of the new instance reference. Add then parents it
        // to this collection.
        IFirewallStateInFirwallStateSwitchInterfaceInstanceRef newItem = V4xxMain.Factory.CreateFirewallStateInFirwallStateSwitchInterfaceInstanceRef();
        Add(newItem);
        return newItem;
    }

    /// <summary>
    /// Method Insert
    /// See also <see cref="IList{}.Insert">IList{}.Insert</see>
    /// </summary>
    public new void Insert(int index, IFirewallStateInFirwallStateSwitchInterfaceInstanceRef item)
    {
        base.Insert(index, item);
        // Inserted items are re-parented the same way as items added with Add.
        item.ParentElement = this;
    }

    /// <summary>
    /// Method Sort
    /// </summary>
    void ISortableCollection.Sort()
    {
        ((List<IFirewallStateInFirwallStateSwitchInterfaceInstanceRef>)this).Sort();
    }

    #endregion // List<IFirewallStateInFirwallStateSwitchInterfaceInstanceRef> members
}
}
