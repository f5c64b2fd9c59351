namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Addional needed configuration for some/ip service instance compared to the base
    /// SOAd+TPSOMExIP model.
    /// </summary>
    public partial interface ISomeipServiceInstanceToMachineMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IServiceInstanceToMachineMapping, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {

        /// <summary>
        /// The reference to  the remote multicast config to specify the multicast end point
        /// for one server for event group publishing
        /// </summary>
        ISomeipRemoteMulticastConfigObjectRefCollection RemoteMulticastConfigRefs
        {
            // Read-only. Configs are added to the collection in place.
            get;
        }

        /// <summary>
        /// The reference to the remote unicast config to specify the unicast end point for
        /// one server on on unicast subscription
        /// </summary>
        ISomeipRemoteUnicastConfigObjectRefCollection RemoteUnicastConfigRefs
        {
            get;
        }

        /// <summary>
        /// The reference to the ap application enpoint. This endpoint can be partially
        /// configured with the number of tcp port needed for the API, while it get final
        /// values from the AUTOSAR tools.
        /// </summary>
        IApApplicationEndpointObjectRef TcpPortRef
        {
            // This endpoint can be only partly configured here. The final values are supplied
            // later by the tooling.
            get;
        }

        /// <summary>
        /// In case of UDP TP triggerings this parameter determines if triggerings of the
        /// connection are grouped to a UDP message or each in a message of its own..
        /// 0 ... 65500
        /// </summary>
        string UdpCollectionBufferSizeThreshold
        {
            // The threshold is text with a range of 0 to 65500 bytes. It applies only to UDP TP
            // triggerings.
            get;
            set;
        }

        /// <summary>
        /// The reference to the ap application enpoint. This endpoint can be partially
        /// configured with the number of UDP ports and DScp values needed for the API, while
        /// it get final values from the AUTOSAR tools.
        /// </summary>
        IApApplicationEndpointObjectRef UdpPortRef
        {
            // This is partly configured in the same way as TcpPortRef.
            get;
        }
    }
}
