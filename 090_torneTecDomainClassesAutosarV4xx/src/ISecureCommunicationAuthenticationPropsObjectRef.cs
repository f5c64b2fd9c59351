using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecureCommunicationAuthenticationPropsObjectRef</b> that represents the instance reference <i>SecureCommunicationAuthenticationPropsObjectRef</i> to the meta-class <b>SecureCommunicationAuthenticationProps</b>. <br />
    /// 
    /// [cst: SecureCommunicationAuthenticationPropsInstanceRef] ^Instance Ref pointing to SecureCommunicationAuthenticationProps element.^ (TPS_FBD_2001)</summary>
    /// <remarks>Represents an instance reference pointing to meta-class SECURE-COMMUNICATION-AUTHENTICATION-PROPS (abstract element: SECURE-COMMUNICATION-AUTHENTICATION-PROPS)</remarks>
    public partial interface ISecureCommunicationAuthenticationPropsObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// Subtype enum hiding the base Dest.
        /// </summary>
        new SecureCommunicationAuthenticationPropsSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Typed target that must agree with Dest.
        /// </summary>
        new ISecureCommunicationAuthenticationProps Target { get; set; }
    }
}
