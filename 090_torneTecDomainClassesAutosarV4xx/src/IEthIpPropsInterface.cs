using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This represents a named usage of an ethernet address. An IP address may have more than one usage at the same time. For example, an address may be usable as IPADDR_USAGE_UNICAST on ECU "A" and as IPADDR_USAGE_OTHER on ECU "B". Usage IPADDR_USAGE_ANY is implicitly applicable for all IP addresses. EthIpProps is a top-level element in order to put it in separate files as access to this element is needed by both component development and system configuration.
    /// </summary>
    public partial interface IEthIpProps : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Accessor for model aggregation 'ipv4' of object class 'EthIpProps'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IIpv4Props Ipv4Props
        {
            // Setting null removes the IPv4 part; it is independent of Ipv6Props.
            get;
            set;
        }
        /// <summary>
        /// Accessor for model aggregation 'ipv6' of object class 'EthIpProps'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IIpv6Props Ipv6Props
        {
            // Setting null removes the IPv6 part; both parts may be set at once.
            get;
            set;
        }

        /// <summary>
        /// Create a new <c>Ipv4Props</c> element and assign it to the
        ///	Ipv4Props attribute.
        /// </summary>
        /// <returns>The new <c>Ipv4Props</c> element</returns>
        torneTec.DomainClasses.Autosar.V4xx.IIpv4Props CreateIpv4Props();
        /// <summary>
        /// Create a new <c>Ipv6Props</c> element and assign it to the
        ///	Ipv6Props attribute.
        /// </summary>
        /// <returns>The new <c>Ipv6Props</c> element</returns>
        torneTec.DomainClasses.Autosar.V4xx.IIpv6Props CreateIpv6Props();
    }
}
