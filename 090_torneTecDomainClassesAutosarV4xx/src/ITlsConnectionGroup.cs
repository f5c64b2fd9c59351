using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>This meta-class represents the ability to define a group of TLS configuration properties (TlsCryptoServiceMapping).</para>
    /// <para>One instance of this meta-class can be shared by multiple TLS Connections. The sharing allows reduction of effort during engineering, since any number of TlsConnections can refer to the same TlsConnectionGroup.</para>
    /// </summary>
    public interface ITlsConnectionGroup : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the content of the TlsConnectionRefs subelement of the TLS_CONNECTION-GROUP element.
        /// <para>This role provides an association between the TlsConnection group and the tls crypto service mapping</para>
        /// </summary>
        ITlsCryptoServiceMappingObjectRefCollection TlsConnectionRefs { get; }
    }
}
