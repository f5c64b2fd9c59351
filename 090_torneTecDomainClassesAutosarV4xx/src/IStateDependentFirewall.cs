using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element holds policy settings, that will be applied on an ara::com Instance
    /// (Provided Service Instance or Required Service Instance) for a specific Firewall
    /// Rule State. The Firewall Rule State is referenced by a FirewallStateIRef, which
    /// links the referenced state to the corresponding Mode Declaration.
    /// </summary>
    public interface IStateDependentFirewall : IAutosarObject, IIdentifiable, IPackageableElement, IUploadablePackageElement, IUploadableDesignElement
    {
        /// <summary>
        /// Sets or gets the property Default Action
        /// </summary>
        /// <value>An instance of <see cref="FirewallActionEnum"/>.</value>
        FirewallActionEnum DefaultAction { get; set; }

        /// <summary>
        /// Returns if the Default Action is assigned or not.
        /// </summary>
        /// <value>true if this item has a value; otherwise, false.</value>
        Boolean HasDefaultAction { get; set; }

        /// <summary>
        /// Sets or gets the  FirewallRuleProps
        /// </summary>
        /// <value>The list of <see cref="FirewallRuleProps"/> items.</value>
        IFirewallRulePropsCollection FirewallRulePropss { get; }

        /// <summary>
        /// Sets or gets the  FirewallState InstanceRef
        /// </summary>
        /// <value>The list of <see cref="FirewallStateInFirwallStateSwitchInterfaceInstanceRef"/> items.</value>
        IFirewallStateInFirwallStateSwitchInterfaceInstanceRefCollection FirewallStateIrefs { get; }

        /// <summary>
        /// Sets or gets the  Firewall State Mode Declaration
        /// </summary>
        /// <value>The list of <see cref="ModeDeclarationObjectRef"/> items.</value>
        IModeDeclarationObjectRefCollection FirewallStateModeDeclarationRefs { get; }
    }
}
