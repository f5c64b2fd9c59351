/*
 * Builds, once and on demand, the metadata descriptor for the IIpv6NdpProps interface. It holds
 * the interface's XSD and qualified names plus one property descriptor per Neighbor Discovery
 * setting, and every one of those settings is optional and single-valued. The static
 * TypeDescriptor getter checks a shared static field. On the first read it creates and fills the
 * descriptor, and on later reads it returns that same instance. The field is assigned before
 * anything else is added, so the getter can be re-entered while the descriptor is still being
 * filled without starting a second build. IIpv6PropsHelper reaches this descriptor through the
 * same getter for its NdpProps property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Holds no instance state; all work goes through the static TypeDescriptor property, so there
   /// is no need to create an instance.
   /// </summary>
   public class IIpv6NdpPropsHelper
   {
      /// <summary>
      /// Cache shared by every caller of TypeDescriptor. It stays null until the first read and is
      /// never reset in this class, so the object returned first is the one returned on every later
      /// read.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      /// <summary>
      /// The first read pays for building the type entry and its 27 property entries; later reads
      /// only test the field. The result is one shared object, so any change a caller makes to it
      /// is seen by every other caller.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Null only before the first build. For example, the first call finds null, builds and
            // stores the descriptor; a second call skips this block and returns the stored
            // instance as it is.
            if (_typeDescriptor == null)
            {
               // Stored in the field before any member is filled in. The self-reference two steps
               // below depends on this order: if the assignment came later, that nested getter
               // call would still see null and start the build again, recursing without end.
               _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIpv6NdpProps));
               _typeDescriptor.XsdName = "IIpv6NdpProps";
               _typeDescriptor.QualifiedName = "Ipv6NdpProps";
               _typeDescriptor.Description = "This meta-class specifies the configuration options for the Neighbor Discovery Protocol for IPv6.";
               _typeDescriptor.IsInterface = true;
               // The same status vocabulary is used for each property below, where exactly one
               // entry is marked "removed" instead of "valid".
               _typeDescriptor.LifeCycleStatus = "valid";
               // Reads this same getter while the build is still in progress. Because the field is
               // already set, the nested call returns the partly built object. As a result, the
               // descriptor lists itself as a realized interface, ahead of the IAutosarObject
               // descriptor added on the next line.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIpv6NdpPropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // A single variable is reused for every entry. The object returned by AddNew is
               // never added to the collection separately, so AddNew is what places each entry in
               // PropertyDescriptors. The assignments that follow fill that entry before the
               // variable moves on to the next one.
               IPropertyDescriptor propertyDescriptor;
               // Entries are added in alphabetical order of Name, and each uses the same naming
               // scheme. Name is in Pascal case and XsdName is its upper-case, hyphen-separated
               // form. QualifiedName is "Ipv6NdpProps." followed by Name with a lower-case first
               // letter.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpDefaultReachableTime";
               propertyDescriptor.XsdName = "TCP-IP-NDP-DEFAULT-REACHABLE-TIME";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpDefaultReachableTime";
               propertyDescriptor.Description = "Configuration of the ReachableTime (s) specified in [RFC4861 6.3.2. Host Variables].";
               // Bounds of 0..1 mean the setting may be absent or appear once. Every entry of this
               // type uses these same bounds, and no other constraint such as a value range is
               // recorded.
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // Unlike the properties of IIpv6Props, none of these entries adds anything to its
               // TypeDescriptors. Whether a setting is a flag, a count or a time therefore shows
               // only in its description text.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpDefaultRetransTimer";
               propertyDescriptor.XsdName = "TCP-IP-NDP-DEFAULT-RETRANS-TIMER";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpDefaultRetransTimer";
               propertyDescriptor.Description = "Configures the default value (s) for the RetransTimer variable specified in [RFC4861 6.3.2. Host Variables].";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // This is the first of three entries whose descriptions give a maximum entry count,
               // together with TcpIpNdpDestinationCacheSize and TcpIpNdpPrefixListSize; no upper
               // limit for the count itself is stored.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpDefaultRouterListSize";
               propertyDescriptor.XsdName = "TCP-IP-NDP-DEFAULT-ROUTER-LIST-SIZE";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpDefaultRouterListSize";
               propertyDescriptor.Description = "Maximum number of default router entries.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // The description covers both the enabled and the disabled behaviour, so the
               // absence of this optional entry is not tied to either one by this descriptor.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpDefensiveProcessing";
               propertyDescriptor.XsdName = "TCP-IP-NDP-DEFENSIVE-PROCESSING";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpDefensiveProcessing";
               propertyDescriptor.Description = "If enabled the NDP shall only process Neighbor Advertisements which are received in reaction to a previously transmitted Neighbor Solicitation as well as skipping updates to the Neighbor Cache based on received Neighbor Solicitations. If disabled all Neighbor Advertisements and Solicitations shall be processed as specified in RFC4861.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // Still registered although its status is "removed", and it is the only entry of
               // this type with that status. Code that walks PropertyDescriptors sees it unless it
               // filters on LifeCycleStatus.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpDelayFirstProbeTime";
               propertyDescriptor.XsdName = "TCP-IP-NDP-DELAY-FIRST-PROBE-TIME";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpDelayFirstProbeTime";
               propertyDescriptor.Description = "Delay before sending the first NUD probe in (s). [LifeCycleStatus = REMOVED!!!]";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "removed";
               // Carries the same text as the removed entry just before it, without the removal
               // marker and with status "valid". The two names differ only by the Value suffix.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpDelayFirstProbeTimeValue";
               propertyDescriptor.XsdName = "TCP-IP-NDP-DELAY-FIRST-PROBE-TIME-VALUE";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpDelayFirstProbeTimeValue";
               propertyDescriptor.Description = "Delay before sending the first NUD probe in (s).";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpDestinationCacheSize";
               propertyDescriptor.XsdName = "TCP-IP-NDP-DESTINATION-CACHE-SIZE";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpDestinationCacheSize";
               propertyDescriptor.Description = "Maximum number of entries in the destination cache.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // This starts four flags that let values change from received Router
               // Advertisements: hop limit, MTU, reachable time and retransmit time. By their
               // descriptions, the last two act on the defaults set by
               // TcpIpNdpDefaultReachableTime and TcpIpNdpDefaultRetransTimer.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpDynamicHopLimitEnabled";
               propertyDescriptor.XsdName = "TCP-IP-NDP-DYNAMIC-HOP-LIMIT-ENABLED";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpDynamicHopLimitEnabled";
               propertyDescriptor.Description = "If enabled the default hop limit may be reconfigured based on received Router Advertisements.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpDynamicMtuEnabled";
               propertyDescriptor.XsdName = "TCP-IP-NDP-DYNAMIC-MTU-ENABLED";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpDynamicMtuEnabled";
               propertyDescriptor.Description = "Allow dynamic reconfiguration of link MTU via Router Advertisements.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpDynamicReachableTimeEnabled";
               propertyDescriptor.XsdName = "TCP-IP-NDP-DYNAMIC-REACHABLE-TIME-ENABLED";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpDynamicReachableTimeEnabled";
               propertyDescriptor.Description = "If enabled the default Reachable Time value may be reconfigured based on received Router Advertisements.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpDynamicRetransTimeEnabled";
               propertyDescriptor.XsdName = "TCP-IP-NDP-DYNAMIC-RETRANS-TIME-ENABLED";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpDynamicRetransTimeEnabled";
               propertyDescriptor.Description = "If enabled the default Retransmit Timer value may be reconfigured based on received Router Advertisements.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // Together with TcpIpNdpMinRandomFactor, this bounds the random multiplier named in
               // the description of TcpIpNdpRandomReachableTimeEnabled. Alphabetical order is the
               // only reason the two factor entries are apart.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpMaxRandomFactor";
               propertyDescriptor.XsdName = "TCP-IP-NDP-MAX-RANDOM-FACTOR";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpMaxRandomFactor";
               propertyDescriptor.Description = "Maximum random factor used for randomization";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // This delay is the MAX_RTR_SOLICITATION_DELAY that the description of
               // TcpIpNdpRndRtrSolicitationDelayEnabled refers to.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpMaxRtrSolicitationDelay";
               propertyDescriptor.XsdName = "TCP-IP-NDP-MAX-RTR-SOLICITATION-DELAY";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpMaxRtrSolicitationDelay";
               propertyDescriptor.Description = "Maximum delay before the first Router Solicitation will be sent after interface initialization in (s).";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // Limits Router Solicitations sent before the first Router Advertisement arrives;
               // TcpIpNdpRtrSolicitationInterval gives the spacing between them.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpMaxRtrSolicitations";
               propertyDescriptor.XsdName = "TCP-IP-NDP-MAX-RTR-SOLICITATIONS";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpMaxRtrSolicitations";
               propertyDescriptor.Description = "Maximum number of Router Solicitations that will be sent before the first Router Advertisement has been received.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpMinRandomFactor";
               propertyDescriptor.XsdName = "TCP-IP-NDP-MIN-RANDOM-FACTOR";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpMinRandomFactor";
               propertyDescriptor.Description = "Minimum random factor used for randomization";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // The description recommends turning this on, but nothing here enforces a value,
               // since only multiplicity bounds are stored.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpNeighborUnreachabilityDetectionEnabled";
               propertyDescriptor.XsdName = "TCP-IP-NDP-NEIGHBOR-UNREACHABILITY-DETECTION-ENABLED";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpNeighborUnreachabilityDetectionEnabled";
               propertyDescriptor.Description = "Neighbor Unreachability Detection is used to remove unused entries from the neighbor cache. This feature is a basic feature of NDP and should be turned on.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // The multicast count applies to address resolution. The unicast count that follows
               // applies to Neighbor Unreachability Detection, which
               // TcpIpNdpNeighborUnreachabilityDetectionEnabled switches on or off.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpNumMulticastSolicitations";
               propertyDescriptor.XsdName = "TCP-IP-NDP-NUM-MULTICAST-SOLICITATIONS";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpNumMulticastSolicitations";
               propertyDescriptor.Description = "Maximum number of multicast solicitations that will be sent when performing address resolution.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpNumUnicastSolicitations";
               propertyDescriptor.XsdName = "TCP-IP-NDP-NUM-UNICAST-SOLICITATIONS";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpNumUnicastSolicitations";
               propertyDescriptor.Description = "Maximum number of unicast solicitations that will be sent when performig Neighbor Unreachability Detection.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // The description points to RFC 4861 section 7.2.2 for the queue's behaviour; this
               // descriptor records only that the setting exists, is optional and single-valued.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpPacketQueueEnabled";
               propertyDescriptor.XsdName = "TCP-IP-NDP-PACKET-QUEUE-ENABLED";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpPacketQueueEnabled";
               propertyDescriptor.Description = "Enables (TRUE) or disables (FALSE) support of a NDP Packet Queue according to IETF RFC 4861, section 7.2.2.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpPrefixListSize";
               propertyDescriptor.XsdName = "TCP-IP-NDP-PREFIX-LIST-SIZE";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpPrefixListSize";
               propertyDescriptor.Description = "Maximum number of entries in the on-link prefix list.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // Ties the reachable time to the two random factor entries above, which act as the
               // lower and upper bound of its multiplier.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpRandomReachableTimeEnabled";
               propertyDescriptor.XsdName = "TCP-IP-NDP-RANDOM-REACHABLE-TIME-ENABLED";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpRandomReachableTimeEnabled";
               propertyDescriptor.Description = "If enabled the value of ReachableTime will be multiplied with a random value between MIN_RANDOM_FACTOR and MAX_RANDOM_FACTOR in order to prevent multiple nodes from transmitting at exactly the same time.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // Decides whether the delay before the first Router Solicitation is random, up to
               // TcpIpNdpMaxRtrSolicitationDelay, or exactly that maximum.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpRndRtrSolicitationDelayEnabled";
               propertyDescriptor.XsdName = "TCP-IP-NDP-RND-RTR-SOLICITATION-DELAY-ENABLED";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpRndRtrSolicitationDelayEnabled";
               propertyDescriptor.Description = "If enabled the first router solicitation will be delayed randomly from [0...MAX_RTR_SOLICITATION_DELAY]. Otherwise the first router solicitation will be sent after exactly MAX_RTR_SOLICITATION_DELAY milliseconds.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpRtrSolicitationInterval";
               propertyDescriptor.XsdName = "TCP-IP-NDP-RTR-SOLICITATION-INTERVAL";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpRtrSolicitationInterval";
               propertyDescriptor.Description = "Interval between consecutive Router Solicitations in (s).";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               // The four Slaac entries that close the list configure Duplicate Address Detection
               // for autoconfigured addresses. They cover how many solicitations go unanswered,
               // the delay setting, whether the first solicitation is randomly delayed, and
               // optimistic mode per RFC 4429.
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpSlaacDadNumberOfTransmissions";
               propertyDescriptor.XsdName = "TCP-IP-NDP-SLAAC-DAD-NUMBER-OF-TRANSMISSIONS";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpSlaacDadNumberOfTransmissions";
               propertyDescriptor.Description = "Number of Neighbor Solicitations that have to be unanswered in order to set an autoconfigurated address to PREFERRED (usable) state.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpSlaacDadRetransmissionDelay";
               propertyDescriptor.XsdName = "TCP-IP-NDP-SLAAC-DAD-RETRANSMISSION-DELAY";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpSlaacDadRetransmissionDelay";
               propertyDescriptor.Description = "Sets the maximum value for the address configuration delay (s).";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpSlaacDelayEnabled";
               propertyDescriptor.XsdName = "TCP-IP-NDP-SLAAC-DELAY-ENABLED";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpSlaacDelayEnabled";
               propertyDescriptor.Description = "If enabled transmission of the first DAD Neighbor Solicitation will be delayed by a random value from [0...MAX_DAD_DELAY].";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
               propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
               propertyDescriptor.Name = "TcpIpNdpSlaacOptimisticDadEnabled";
               propertyDescriptor.XsdName = "TCP-IP-NDP-SLAAC-OPTIMISTIC-DAD-ENABLED";
               propertyDescriptor.QualifiedName = "Ipv6NdpProps.tcpIpNdpSlaacOptimisticDadEnabled";
               propertyDescriptor.Description = "Enable Optimistic Duplicate Address Detection (DAD) according to RFC4429.";
               propertyDescriptor.LowerMultiplicity = 0;
               propertyDescriptor.UpperMultiplicity = 1;
               propertyDescriptor.LifeCycleStatus = "valid";
            }
            // Returns the cached instance on every path, including the call that has just built
            // it.
            return _typeDescriptor;
         }
      }
   }
}
