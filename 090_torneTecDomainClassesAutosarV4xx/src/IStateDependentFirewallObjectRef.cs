using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to reference a StateDependentFirewall.
    /// </summary>
    public interface IStateDependentFirewallObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Sets or gets the property Destination
        /// </summary>
        /// <value>An instance of <see cref="StateDependentFirewallSubtypesEnum"/>.</value>
        StateDependentFirewallSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Sets or gets the property Target
        /// </summary>
        /// <value>The <see cref="StateDependentFirewall"/> instance.</value>
        IStateDependentFirewall Target { get; set; }
    }
}
