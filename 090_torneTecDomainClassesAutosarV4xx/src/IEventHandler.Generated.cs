/*
 * Declares an event handler whose references and collections are get-only and edited in place. Its
 * group identifier, multicast threshold and server config can be replaced through setters.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IEventHandler: IIdentifiable, IHasVariationPoint
    {
        IApplicationEndpointObjectRef ApplicationEndpointRef { get; }
        IConsumedEventGroupObjectRefCollection ConsumedEventGroupRefs { get; }
        string EventGroupIdentifier { get; set; }
        IApplicationEndpointRefConditionalCollection EventMulticastAddresss { get; }
        /// <summary>
        /// The threshold is a string rather than a number, so this type puts no numeric range on
        /// it.
        /// </summary>
        string MulticastThreshold { get; set; }
        IPduActivationRoutingGroupCollection PduActivationRoutingGroups { get; }
        ISoAdRoutingGroupObjectRefCollection RoutingGroupRefs { get; }
        ISdServerConfig SdServerConfig { get; set; }
        ISomeipSdServerEventGroupTimingConfigRefConditionalCollection SdServerEgTimingConfigs { get; }

        /// <summary>
        /// Returns a new ISdServerConfig, the type that SdServerConfig holds.
        /// </summary>
        ISdServerConfig CreateSdServerConfig();
    }
}
