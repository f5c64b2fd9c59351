using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specialized collection for StateDependentFirewallObjectRef objects.
    /// </summary>
    /// <remark>
    /// This collection holds a collection of all components with type <see cref="StateDependentFirewallObjectRef" />. 
    /// Apart of all the collections methods it provides an additional factory method to create new items -> AddNewStateDependentFirewallObjectRef().
    /// </remark>
    public interface IStateDependentFirewallObjectRefCollection : IAutosarObjectCollection<IStateDependentFirewallObjectRef>
    {
        /// <summary>
        /// New instances will be created for two mandatory properties. (XML: Base, Ref)
        /// </summary>
        /// <returns>The created <see cref="StateDependentFirewallObjectRef" /></returns>
#pragma warning disable CS1573
        new IStateDependentFirewallObjectRef AddNew();
#pragma warning restore CS1573
    }
}
