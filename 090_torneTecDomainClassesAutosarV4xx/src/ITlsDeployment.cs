using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>TLS-specific description about the deployment of secure on-board communication</para>
    /// </summary>
    public interface ITlsDeployment : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ISecureCommunicationDeployment, IMachine_SecureCommunicationDeployment
    {
        /// <summary>
        /// Gets the content of the PskIdentityToKeySlotMappings subelement of the TLS_DEPLOYMENT element.
        /// <para>This association allows to configure a mapping of PSK identities to key slots.</para>
        /// </summary>
        IPskIdentityToKeySlotMappingCollection PskIdentityToKeySlotMappings { get; }

        /// <summary>
        /// Gets the content of the TlsJobMappings subelement of the TLS_DEPLOYMENT element.
        /// </summary>
        ITlsJobMappingCollection TlsJobMappings { get; }
    }
}
