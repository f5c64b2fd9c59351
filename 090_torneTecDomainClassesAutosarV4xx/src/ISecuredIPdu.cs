namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Provides an interface for the meta-class <b>SecuredIPdu</b> that represents a SecuredIPdu.</summary>
    public partial interface ISecuredIPdu : IIPdu, GalroDorPackage_Element
    {
        /// <summary>
        /// Read-only reference object; set its target to link shared authentication props.
        /// </summary>
        ISecureCommunicationAuthenticationPropsObjectRef AuthenticationPropsRef { get; }
        string DynamicRuntimeLengthHandling { get; set; }
        ISecureCommunicationFreshnessPropsObjectRef FreshnessPropsRef { get; }
        /// <summary>
        /// PDU triggering that carries the protected payload.
        /// </summary>
        IPduTriggeringObjectRef PayloadRef { get; }
        /// <summary>
        /// Creates the nested props object; the property below lets it be set or cleared directly.
        /// </summary>
        ISecureCommunicationProps CreateSecureCommunicationProps();

        ISecureCommunicationProps SecureCommunicationProps { get; set; }

        /// <summary>SecuredIPdu provides two possibilities to operate a crypto service within the SecuredIPdu concept. Either use SecuredIPdu's Payload as a cryptographic PDU for transport of parameters processed by the crypto service or use the SecuredIPdu itself as a cryptographic PDU.</summary>
        string UseAsCryptographicIPdu { get; set; }

        /// <summary>
        /// Header option that only counts when HasUseSecuredPduHeader is true.
        /// </summary>
        SecuredPduHeaderEnum UseSecuredPduHeader { get; set; }
        /// <summary>
        /// Presence flag for the header enum above.
        /// </summary>
        bool HasUseSecuredPduHeader { get; set; }
    }
}
