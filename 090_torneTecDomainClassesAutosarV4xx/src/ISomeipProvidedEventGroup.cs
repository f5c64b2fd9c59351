/*
 * Identifiable provided SOME/IP event group. It holds a get-only reference to the event group, a
 * multicast port, IPv4 and IPv6 multicast addresses and a threshold as strings, and a get-only
 * reference to an Sd server event group timing config.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipProvidedEventGroup : IAutosarObject, IIdentifiable, IAutosarReferrableObject
    {
        #region Properties

        ISomeipEventGroupObjectRef EventGroupRef { get; }

        /// <summary>
        /// The port, addresses and threshold are all strings, so this interface does not check
        /// their formats.
        /// </summary>
        string EventMulticastUdpPort
        {
            get;
            set;
        }

        string Ipv4MulticastIpAddress
        {
            get;
            set;
        }

        string Ipv6MulticastIpAddress
        {
            get;
            set;
        }

        string MulticastThreshold
        {
            get;
            set;
        }

        ISomeipSdServerEventGroupTimingConfigObjectRef SdServerEventGroupTimingConfigRef { get; }
        #endregion
    }
}
