namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Configuration of some/ip options for remote unicast endpoints.
    /// Usage scenario:
    /// SD Client side
    /// </summary>
    public partial interface ISomeipRemoteUnicastConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {

        /// <summary>
        /// Reference to Server/publisher Event Group for this local unicast configuration
        /// with assigned IP Address, IP Address. Port
        /// </summary>
        ISomeipEventGroupObjectRefCollection EventGroupRefs
        {
            // Read-only. Server event groups are added to the collection in place.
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
            // Stored as text. The IPv6 range given above is not enforced by this property.
            get;
            set;
        }

        /// <summary>
        /// Declares tcp port value can be configured either with only fixed port, with
        /// parameter value reference, or with the normal SOMEIP protcol port configured in
        /// SOMEIP_TP module of bsw-stack.
        /// </summary>
        string TcpPort
        {
            // A TCP port is present only on the unicast side. The multicast config carries a UDP
            // port alone.
            get;
            set;
        }

        /// <summary>
        /// Declares udp port value can be configured either with only fixed port, with
        /// parameter value reference, or with the normal SOMEIP protcol port configured in
        /// SOMEIP_TP module of bsw-stack.
        /// </summary>
        string UdpPort
        {
            // This is text so that it can hold either a fixed port or a parameter reference.
            get;
            set;
        }
    }
}
