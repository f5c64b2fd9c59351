namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element describe the general service discovery configutaion for a bsw-stack on a
    /// ECU. This is used by:
    ///  - SD configuration generator for SD module of bsw-stack, and
    ///  - auto configuration for ECUC SD clients in La magic connection.
    /// </summary>
    public partial interface ISomeipServiceDiscovery : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {

        /// <summary>
        /// IP address of the SOME/IP-SD for system multicast instance .
        /// </summary>
        INetworkEndpointObjectRef MulticastSdIpAddressRef
        {
            // The reference object is read-only. Set its Target to choose the multicast endpoint.
            get;
        }

        /// <summary>
        /// Contains the secure com properties for multicast messages.
        /// With this element the cryptographic algorithm, key length, payload length,
        /// authentication length and some more options (cryptographic) can be set for the
        /// secure communication. Also the authentication / freshness value arguments can be
        /// defined.
        /// </summary>
        ISecureComPropsObjectRef MulticastSecureComPropsRef
        {
            // This applies only to multicast messages. Unicast messages take their settings from
            // UnicastSecureComPropsRefs instead.
            get;
        }

        /// <summary>
        /// Port number of the instance.
        /// </summary>
        string SomeipServiceDiscoveryPort
        {
            // The port is held as text and is not parsed here.
            get;
            set;
        }

        /// <summary>
        /// References to the secure com properties for unicast messages.
        /// </summary>
        ISecureComPropsObjectRefCollection UnicastSecureComPropsRefs
        {
            // Unicast messages can use several secure com property sets, while multicast uses
            // exactly one.
            get;
        }
    }
}
