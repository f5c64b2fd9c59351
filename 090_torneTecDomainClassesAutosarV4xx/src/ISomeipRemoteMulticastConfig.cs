namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configuration of some/ip options for remote multicast endpoints.
    /// Usage scenario:
    /// SD Server
    /// </summary>
    public partial interface ISomeipRemoteMulticastConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {

        /// <summary>
        /// Reference to client/subscriber EventGroup for which requires the remote
        /// multicast configuration with IP Address / IP Port
        /// </summary>
        ISomeipEventGroupObjectRefCollection EventGroupRefs
        {
            // Read-only. Callers add entries to the returned collection rather than replacing it.
            get;
        }

        /// <summary>
        /// Declares ipv4 address value can be configured either with a fixed address, with
        /// parameter value reference, or with SD endpoints configured in SOMEIP-SD module of
        /// bsw-stack.  Note the priority is BSW-SD &gt; ecufc param &gt; fix value
        /// Range: 0.0.0.0 ... 255.255.255.255 (IPv4 address)
        /// </summary>
        string Ipv4Address
        {
            // The value is held as text and is not parsed here. A parameter reference can be
            // stored in place of a dotted address, and a value from BSW-SD takes precedence over
            // both.
            get;
            set;
        }

        /// <summary>
        /// Declares ipv6 address value can be configured either with a fixed address, with
        /// parameter value reference, or with SD endpoints configured in SOMEIP-SD module of
        /// bsw-stack.  Note the priority is BSW-SD &gt; ecufc param &gt; fix value
        /// Range: 0:0:0:0:0:0:0 ... FFFF:FFFF:FFFF:FFFF:FFFF:FFFF:FFFF:FFFF (IPv6 address)
        /// </summary>
        string Ipv6Address
        {
            // This is also plain text, so neither the IPv6 format nor the range is checked at this
            // level.
            get;
            set;
        }

        /// <summary>
        /// Declares udp port value can be configured either with only fixed port, with
        /// parameter value reference, or with the normal SOMEIP protcol port configured in
        /// SOMEIP_TP module of bsw-stack.
        /// Note the priority is BSW-SD &gt; ecufc param &gt; fix value
        /// </summary>
        string UdpPort
        {
            // The port is a string rather than a number so that it can hold a parameter reference.
            // It follows the same precedence as the addresses.
            get;
            set;
        }
    }
}
