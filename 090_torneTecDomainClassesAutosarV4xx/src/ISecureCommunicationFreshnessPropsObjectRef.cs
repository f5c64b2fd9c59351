namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecureCommunicationFreshnessPropsObjectRef</b> that represents the instance reference <i>SecureCommunicationFreshnessPropsObjectRef</i> to the meta-class <b>SecureCommunicationFreshnessProps</b>. <br />
    /// 
    /// [cst: SecureCommunicationFreshnessPropsInstanceRef] ^Instance Ref pointing to SecureCommunicationFreshnessProps element.^ (TPS_FBD_2001)</summary>
    /// <remarks>Represents an instance reference pointing to meta-class SECURE-COMMUNICATION-FRESHNESS-PROPS (abstract element: SECURE-COMMUNICATION-FRESHNESS-PROPS)</remarks>
    public partial interface ISecureCommunicationFreshnessPropsObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// Subtype enum hiding the base Dest.
        /// </summary>
        new SecureCommunicationFreshnessPropsSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Typed target that must agree with Dest.
        /// </summary>
        new ISecureCommunicationFreshnessProps Target { get; set; }
    }
}
