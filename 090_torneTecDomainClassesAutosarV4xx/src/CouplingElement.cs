using System;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This represents element CouplingElement of type CouplingElement.
    /// Describes a switch device in the network topology.
    /// </summary>
    public interface ICouplingElement : IAutosarObject, IIdentifiable, IFibexElement, GalroDorPackage_Element
    {
        /// <summary>
        /// This references the communicationCluster element of type EthernetCluster referenced via attribute DEST
        /// </summary>
        IEthernetClusterObjectRef CommunicationClusterRef { get; }
        /// <summary>
        /// </summary>
        ICouplingElementSwitchDetailsCollection CouplingElementDetails { get; }
        /// <summary>
        /// A physicalChannel element owns Ethernet specific details that are provided by couplingPorts.
        /// </summary>
        ICouplingPortCollection CouplingPorts { get; }
        /// <summary>
        /// This specifies the type of the coupling device. This attribute is used to distinguish between switches and bridges.
        /// </summary>
        CouplingElementEnum CouplingType { get;  set; }
        /// <summary>Gets and sets the availability of the attribute "CouplingType". Includes variation point logic.</summary>
        bool HasCouplingType { get;  set; }
        /// <summary>
        /// This references the ecuInstance element of type EcuInstance referenced via attribute DEST
        /// </summary>
        IEcuInstanceObjectRef EcuInstanceRef { get; }
        /// <summary>
        /// This represents the firewallRuleRef attribute of type IRef, element FirewallRuleRefs of type StateDependentFirewallObjectRef.
        /// This specifies the reference to the firewall rules that are applied to this element.
        /// </summary>
        IStateDependentFirewallObjectRefCollection FirewallRuleRefs { get; }
        /// <summary>
        /// This specifies the learning mode of the switch.
        /// </summary>
        SwitchMacAddressLearningEnum SwitchMacAddressLearningMode { get;  set; }
        /// <summary>Gets and sets the availability of the attribute "SwitchMacAddressLearningMode". Includes variation point logic.</summary>
        bool HasSwitchMacAddressLearningMode { get;  set; }
    }

    /// <summary>
    /// This represents element CouplingElementSwitchDetails of type CouplingElementSwitchDetails.
    /// Is a container for the coupling device configuration of a switch device.
    /// </summary>
    public interface ICouplingElementSwitchDetails : IAutosarObject, IIdentifiable, ICouplingElementAbstractDetails, IHasVariationPoint
    {
        /// <summary>
        /// This is a container for flow metering send entries configured on a switch device.
        /// </summary>
        ISwitchFlowMeteringEntryCollection FlowMeterings { get; }
        /// <summary>
        /// This is a container for the stream filter enties configured on a switch device.
        /// </summary>
        ISwitchStreamFilterEntryCollection StreamFilters { get; }
        /// <summary>
        /// This is a container for the stream gate configured on a switch device.
        /// </summary>
        ISwitchStreamGateEntryCollection StreamGates { get; }
        /// <summary>
        /// This is a container for stream identification.
        /// </summary>
        ISwitchStreamIdentificationCollection SwitchStreamIdentifications { get; }
        /// <summary>
        /// This is a container for the asynchronous traffic shaper groups configured on a switch device.
        /// </summary>
        ISwitchAsynchronousTrafficShaperGroupEntryCollection TrafficShaperGroups { get; }
    }

    /// <summary>
    /// This represents element CouplingElementSwitchDetails of type CouplingElementSwitchDetails
    /// </summary>
    public interface ICouplingElementSwitchDetailsCollection : IAutosarObjectCollection<ICouplingElementSwitchDetails>
    {
        /// <summary>
        /// The indexer is keyed by short name and can be set as well as read, because the switch
        /// details element is identifiable while its collection holds plain elements.
        /// </summary>
        ICouplingElementSwitchDetails this[string shortName] { get; set; }
        /// <summary>
        /// The short name defaults to null, so callers may create the element first and name it
        /// later. What a null name leads to is decided by the implementation.
        /// </summary>
        ICouplingElementSwitchDetails AddNew(string shortName = null);
    }

    /// <summary>
    /// This represents element CouplingPort of type CouplingPort.
    /// Describes ethernet specific coupling port properties
    /// </summary>
    public interface ICouplingPort : IAutosarObject, IIdentifiable, IHasVariationPoint
    {
        /// <summary>
        /// This element specifies the connection negotiation behavior of an ACTIVE endpoint. It does not apply to PASSIVE enpoints.
        /// </summary>
        EthernetConnectionNegotiationEnum ConnectionNegotiationBehavior { get;  set; }
        /// <summary>Gets and sets the availability of the attribute "ConnectionNegotiationBehavior". Includes variation point logic.</summary>
        bool HasConnectionNegotiationBehavior { get;  set; }
        /// <summary>
        /// This element specifies coupling port configuration details.
        /// </summary>
        ICouplingPortDetails CouplingPortDetails { get;  set; }
        /// <summary>
        /// This element specifies the AUTOSAR role of the coupling port.
        /// </summary>
        CouplingPortRoleEnum CouplingPortRole { get;  set; }
        /// <summary>Gets and sets the availability of the attribute "CouplingPortRole". Includes variation point logic.</summary>
        bool HasCouplingPortRole { get;  set; }
        /// <summary>
        /// This element specifies the port speed.
        /// </summary>
        string CouplingPortSpeed { get;  set; }
        /// <summary>
        /// Reference to @ref VLAN associated with this coupling port.
        /// Assigns tagged frames with unrecognized VLAN identifiers to a default VLAN.
        /// Not applicable for "isSwitchManagement".
        /// </summary>
        IEthernetPhysicalChannelObjectRef DefaultVlanRef { get; }
        /// <summary>
        /// This is a container for static MAC address assignments to VLANs.
        /// </summary>
        IMacAddressVlanMembershipCollection MacAddressVlanAssignments { get; }
        /// <summary>
        /// This element describes the MAC layer type of a coupling port.
        /// </summary>
        EthernetMacLayerTypeEnum MacLayerType { get;  set; }
        /// <summary>Gets and sets the availability of the attribute "MacLayerType". Includes variation point logic.</summary>
        bool HasMacLayerType { get;  set; }
        /// <summary>
        /// This is a container for the multicast MAC address definitions that apply to this physical coupling port.
        /// </summary>
        IMacMulticastGroupObjectRefCollection MacMulticastAddressRefs { get; }
        /// <summary>
        /// This container represents multiple MacSecProps for different PLC configurations.
        /// </summary>
        IMacSecPropsCollection MacSecPropss { get; }
        /// <summary>
        /// This element specifies the physical layer type of a coupling port.
        /// </summary>
        EthernetPhysicalLayerTypeEnum PhysicalLayerType { get;  set; }
        /// <summary>Gets and sets the availability of the attribute "PhysicalLayerType". Includes variation point logic.</summary>
        bool HasPhysicalLayerType { get;  set; }
        /// <summary>
        /// This represents the plcaProps element of type PlcaProps.
        /// Specifies the PLCA (Physical Layer Collision Avoidance) parameters
        /// </summary>
        IPlcaProps PlcaProps { get;  set; }
        /// <summary>
        /// This is a container for references to portNetworkParameter collections that apply to this port.
        /// </summary>
        IPncMappingIdentObjectRefCollection PncMappingRefs { get; }
        /// <summary>
        /// This element specifies the type of traffic that this port accepts on ingress processing.
        /// </summary>
        EthernetSwitchVlanIngressTagEnum ReceiveActivity { get;  set; }
        /// <summary>Gets and sets the availability of the attribute "ReceiveActivity". Includes variation point logic.</summary>
        bool HasReceiveActivity { get;  set; }
        /// <summary>
        /// This is a container for the VLAN membership of the ethernet port.
        /// </summary>
        IVlanMembershipCollection VlanMemberships { get; }
        /// <summary>
        /// This represents the vlanModifierRef attribute of type IRef, element VlanModifierRef of type EthernetPhysicalChannelObjectRef.
        /// This references the physical channel (VLAN configuration) used to modify the properties of frames
        /// forwarded out port.
        /// </summary>
        IEthernetPhysicalChannelObjectRef VlanModifierRef { get; }
        /// <summary>
        /// This represents the wakeupSleepOnDatalineConfigRef attribute of type IRef, element WakeupSleepOnDatalineConfigRef of type EthernetWakeupSleepOnDatalineConfigObjectRef.
        /// This is a reference to a wakeup sleep on data line configuration.
        /// </summary>
        IEthernetWakeupSleepOnDatalineConfigObjectRef WakeupSleepOnDatalineConfigRef { get; }
        /// <summary>Creates a child element of type CouplingPortDetails for containment role couplingPortDetails</summary>
        ICouplingPortDetails CreateCouplingPortDetails();
        /// <summary>Creates a child element of type PlcaProps for containment role plcaProps</summary>
        IPlcaProps CreatePlcaProps();
    }

    /// <summary>
    /// This represents element CouplingPortAsynchronousTrafficShaper of type CouplingPortAsynchronousTrafficShaper.
    /// This is used to configure an asynchronous traffic shaper with an arbitrary number of traffic classes. The coupling port implementation takes over unallocated bandwidth and ensures fairness between the traffic classes attached to this structural element for non-preemptible traffic classes.
    /// </summary>
    public interface ICouplingPortAsynchronousTrafficShaper : IAutosarObject, IIdentifiable, ICouplingPortAbstractShaper, ICouplingPortFifo_Shaper
    {
        /// <summary>
        /// This element defines the maximum data value the stream may transmit in a burst sent at maximum bandwidth.
        /// Committed Burst Size in the format value &lt;multiplier&gt;
        /// </summary>
        string CommittedBurstSize { get;  set; }
        /// <summary>
        /// This element defines the maximum average bitrate of the stream. It is used as CommittedInformationRate parameter by the shaper that is addressed via the Structural Element Reference.
        /// Committed Information Rate in the format value &lt;multiplier&gt;.
        /// </summary>
        string CommittedInformationRate { get;  set; }
        /// <summary>
        /// This represents the trafficShaperGroupRef attribute of type IRef, element TrafficShaperGroupRef of type SwitchAsynchronousTrafficShaperGroupEntryObjectRef.
        /// This refers to the entry in the traffic shaper group in which this traffic shaper shall participate.
        /// </summary>
        ISwitchAsynchronousTrafficShaperGroupEntryObjectRef TrafficShaperGroupRef { get; }
    }

    /// <summary>
    /// This represents the additional type CouplingPortAsynchronousTrafficShaperObjectRef in namespace torneTec.DomainClasses.Autosar.V4xx
    /// </summary>
    public interface ICouplingPortAsynchronousTrafficShaperObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// This represents the dest attribute of type CouplingPortAsynchronousTrafficShaperSubtypesEnum
        /// Indicates the subtype CouplingPortAsynchronousTrafficShaper of the referenced meta-class CouplingPortAsynchronousTrafficShaper.
        /// </summary>
        CouplingPortAsynchronousTrafficShaperSubtypesEnum Dest { get;  set; }
        /// <summary>
        /// This property denotes the target object of this object reference. The actual object type is with the meta-class CouplingPortAsynchronousTrafficShaperObjectRef.
        /// </summary>
        new ICouplingPortAsynchronousTrafficShaper Target { get;  set; }
    }

    /// <summary>
    /// This represents element CouplingPort of type CouplingPort
    /// </summary>
    public interface ICouplingPortCollection : IAutosarObjectCollection<ICouplingPort>
    {
        /// <summary>
        /// Ports are identifiable, so they are looked up and replaced by short name. The indexer
        /// returns the port type itself, not a general referrable object.
        /// </summary>
        ICouplingPort this[string shortName] { get; set; }
        /// <summary>
        /// The short name is optional. Pass one here when later lookups through the indexer must
        /// find the new port.
        /// </summary>
        ICouplingPort AddNew(string shortName = null);
    }

    /// <summary>
    /// This represents the additional type CouplingPortConnection in namespace torneTec.DomainClasses.Autosar.V4xx
    /// Describes one physical connection between two ethernet enpoints.
    /// </summary>
    public interface ICouplingPortConnection : IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// This represents the firstPortRef attribute of type IRef, element FirstPortRef of type CouplingPortObjectRef.
        /// </summary>
        ICouplingPortObjectRef FirstPortRef { get; }
        /// <summary>
        /// This is a container for various EthernetNodeEndpointPortRef.
        /// </summary>
        ICouplingPortRefConditionalCollection NodePorts { get; }
        /// <summary>
        /// This element specifies the number of nodes using the PLCA periodically for data transmission opportunities (local nodes).
        /// </summary>
        string PlcaLocalNodeCount { get;  set; }
        /// <summary>
        /// This element specifies the maximum time in bit times allowed to elapse between sync events that are transmitted by the PLCA coordinator as part of the PLCA transmit opportunity.
        /// </summary>
        string PlcaTransmitOpportunityTimer { get;  set; }
        /// <summary>
        /// This represents the secondPortRef attribute of type IRef, element SecondPortRef of type CouplingPortObjectRef.
        /// </summary>
        ICouplingPortObjectRef SecondPortRef { get; }
    }

    /// <summary>
    /// This represents element CouplingPortConnection of type CouplingPortConnection
    /// </summary>
    public interface ICouplingPortConnectionCollection : IAutosarObjectCollection<ICouplingPortConnection>
    {
        /// <summary>
        /// This indexer is read-only and returns the general IAutosarReferrableObject. A connection
        /// has no short name of its own, so the lookup cannot be typed as ICouplingPortConnection.
        /// </summary>
        IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Takes no short name, because a connection is not identifiable. It is added by position
        /// only.
        /// </summary>
        ICouplingPortConnection AddNew();
    }

    /// <summary>
    /// This represents the additional type CouplingPortCreditBasedShaper in namespace torneTec.DomainClasses.Autosar.V4xx
    /// This represents a shaper that is assigned more then one traffic class. It is necesseray to configure here the assignments.
    /// </summary>
    public interface ICouplingPortCreditBasedShaper : IAutosarObject, IIdentifiable, ICouplingPortAbstractShaper, ICouplingPortFifo_Shaper
    {
        /// <summary>
        /// This element describes the priority (idle slope) associated with the permanently open gates of a coupling port implementation for a TxBuffer.
        /// </summary>
        string IdleSlope { get;  set; }
        /// <summary>
        /// This element specifies the minimum boundary (lower bound) of the credit level to be achieved in a TxBuffer of a coupling port.
        /// This is frequently called send slope constant.
        /// </summary>
        string LowerBoundary { get;  set; }
        /// <summary>
        /// This element specifies the maximum boundary (upper bound) of the credit level to be achieved in a TxBuffer of a coupling port.
        /// </summary>
        string UpperBoundary { get;  set; }
    }

    /// <summary>
    /// This represents element CouplingPortDetails of type CouplingPortDetails.
    /// Contains port specific coupling port configuration.
    /// </summary>
    public interface ICouplingPortDetails : IAutosarObject
    {
        /// <summary>
        /// The FIFOs, schedulers and shapers of the egress path all live in this one collection.
        /// The links between them are held by reference objects on the elements, not by their order
        /// here.
        /// </summary>
        ICouplingPortDetails_CouplingPortStructuralElementsCollection CouplingPortStructuralElements { get; }
        /// <summary>
        /// This element describes a default traffic class (Priority/SR-Class) for a particular Ethernet interface layer 2 operation. Not to mix up with a default traffic class for a physical layer in a TSN domain. This is a non negative integer distinguishing the traffic classes. Default value is 0. Range 0 to 31.
        /// </summary>
        string DefaultTrafficClass { get;  set; }
        /// <summary>
        /// Each instance of EthernetPriorityRegeneration identifies Priority Regeneration Table for egress and ingress.
        /// </summary>
        IEthernetPriorityRegenerationCollection EthernetPriorityRegenerations { get; }
        /// <summary>
        /// The table defines the association of traffic classes with frame priorities
        /// </summary>
        ICouplingPortTrafficClassAssignmentCollection EthernetTrafficClassAssignments { get; }
        /// <summary>
        /// This element describes the capability of frame pre-emption (without AVB shaper) for a particular port. This attribute of the coupling port describes only the capabilty of frame preemption not the configuration of frame preemption features. For the configured frame preemption of a frame pre-emptable (without AVB shaper) interface in a TSN domain (without TRILL).
        /// </summary>
        string FramePreemptionSupport { get;  set; }

        /// <summary>
        /// Can be set directly, or filled through CreateGlobalTimeProps, which builds the child for
        /// this containment role.
        /// </summary>
        IGlobalTimeCouplingPortProps GlobalTimeProps { get; set; }

        /// <summary>
        /// This element describes the last Ethernet switch port scheduler (egress Ethernet port scheduler).
        /// </summary>
        ICouplingPortSchedulerObjectRef LastEgressSchedulerRef { get; }
        /// <summary>
        /// This is a container of policy settings.
        /// </summary>
        ICouplingPortRatePolicyCollection RatePolicys { get; }
        /// <summary>
        /// container of EthernetVlanTranslationTable contains 0 to n instances of EthernetVlanTranslationTable
        /// </summary>
        IEthernetVlanTranslationTableCollection VlanTranslationTables { get; }
        /// <summary>
        /// Creates the child that belongs in GlobalTimeProps. It takes no short name, unlike the
        /// shaper factories on ICouplingPortFifo.
        /// </summary>
        IGlobalTimeCouplingPortProps CreateGlobalTimeProps();
    }

    /// <summary>
    /// This represents element CouplingPortStructuralElements with role couplingPortStructuralElement, owned by element CouplingPortDetails.
    /// This collection contains Ethernet port traffic shapers, schedulers and FIFOs for egress traffic of an Ethernet coupling port.
    /// </summary>
    public interface ICouplingPortDetails_CouplingPortStructuralElementsCollection : IAutosarObjectCollection<ICouplingPortDetails_CouplingPortStructuralElement>
    {
        /// <summary>
        /// One short-name index covers all three element kinds. Use GetSubcollection to get a view
        /// narrowed to a single type.
        /// </summary>
        ICouplingPortDetails_CouplingPortStructuralElement this[string shortName] { get; set; }
        /// <summary>Gets a subcollection filtered by type TSub</summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, ICouplingPortDetails_CouplingPortStructuralElement;
        /// <summary>Creates a new element of type TT, adds it to the collection and returns it.</summary>
        TT AddNew<TT>(string shortName = null)
            where TT : class, ICouplingPortDetails_CouplingPortStructuralElement;

        /// <summary>Creates a new element of type CouplingPortFifo with subrole of a containment role couplingPortStructuralElement, adds it to the collection and returns it.</summary>
        ICouplingPortFifo AddNewCouplingPortFifo(string shortName = null);
        /// <summary>Creates a new element of type CouplingPortScheduler with subrole of a containment role couplingPortStructuralElement, adds it to the collection and returns it.</summary>
        ICouplingPortScheduler AddNewCouplingPortScheduler(string shortName = null);
        /// <summary>Creates a new element of type CouplingPortShaper with subrole of a containment role couplingPortStructuralElement, adds it to the collection and returns it.</summary>
        ICouplingPortShaper AddNewCouplingPortShaper(string shortName = null);
    }

    /// <summary>
    /// This represents the additional type CouplingPortEnhancedTrafficShaper in namespace torneTec.DomainClasses.Autosar.V4xx
    /// This represents a shaper that is assigned at leaste one traffic class. It is necesseray to configure here the assignments.
    /// </summary>
    public interface ICouplingPortEnhancedTrafficShaper : IAutosarObject, IIdentifiable, ICouplingPortAbstractShaper, ICouplingPortFifo_Shaper
    {
        /// <summary>
        /// This element specifies the available bandwidth of this ENHANCED_VLAN_BRIDGE use case, given as a percentage of the available bandwidth of the physical layer.
        /// A relative part of the total available bandwidth committed to strict priority (SP) transmission.
        /// </summary>
        string EtsAvailableBandwidthInPercent { get;  set; }
        /// <summary>
        /// This element specifies the available bandwidth of this ENHANCED_VLAN_BRIDGE use case, given in weight value.
        /// A relative part of the total available bandwidth committed to strictly prioritized (SP) transmission.
        /// </summary>
        string EtsAvailableBandwidthInWeightValue { get;  set; }
    }

    /// <summary>
    /// This represents the additional type CouplingPortFifo in namespace torneTec.DomainClasses.Autosar.V4xx
    /// Describes CouplingPortFifo - a plain FIFO queuing. This can have certain policies attached, such as drop policies like Weighted Random Early Detection (WRED), delay policies like Weighted Fair Queuing (WFQ), etc.
    /// </summary>
    public interface ICouplingPortFifo : IAutosarObject, IIdentifiable, ICouplingPortStructuralElement, ICouplingPortDetails_CouplingPortStructuralElement
    {
        /// <summary>
        /// This element describes the association of traffic classes with couplingPort traffic shaper. It is an optional index. If missing, this refers to the actual shaper, otherwise looking into shaper with a particular index in case multiple shapers are configured.
        /// </summary>
        System.Collections.Generic.IList<string> AssignedTrafficClasss { get; }
        /// <summary>
        /// This element specifies the minimum and maximum length of the TxBuffers of the coupling port (value in bytes).
        /// </summary>
        string MinimumFifoLength { get;  set; }
        /// <summary>
        /// This element describes the association of the shaper implementation of a SwitchPort to this queuing element.
        /// </summary>
        ICouplingPortFifo_Shaper Shaper { get;  set; }
        /// <summary>
        /// This element specifies whether or not a particular traffic class is able to do preemption.
        /// </summary>
        EthernetCouplingPortPreemptionEnum TrafficClassPreemptionSupport { get;  set; }
        /// <summary>Gets and sets the availability of the attribute "TrafficClassPreemptionSupport". Includes variation point logic.</summary>
        bool HasTrafficClassPreemptionSupport { get;  set; }
        /// <summary>
        /// This represents the shaper element of type CouplingPortAsynchronousTrafficShaper.
        /// An asynchronous traffic shaper that is configured for a TxBuffer of a coupling port.
        /// </summary>
        ICouplingPortAsynchronousTrafficShaper CouplingPortAsynchronousTrafficShaper { get;  set; }
        /// <summary>
        /// This represents the shaper element of type CouplingPortCreditBasedShaper.
        /// A credit based shaper that is configured for a TxBuffer of a coupling port.
        /// </summary>
        ICouplingPortCreditBasedShaper CouplingPortCreditBasedShaper { get;  set; }
        /// <summary>
        /// This represents the shaper element of type CouplingPortEnhancedTrafficShaper.
        /// An enhanced traffic shaper that is configured for a TxBuffer of a coupling port.
        /// </summary>
        ICouplingPortEnhancedTrafficShaper CouplingPortEnhancedTrafficShaper { get;  set; }
        /// <summary>
        /// Shaper is typed as ICouplingPortFifo_Shaper, which all three shaper interfaces share. So
        /// there is one factory per concrete kind, and each returns the exact type so its own
        /// properties can be set without a cast.
        /// </summary>
        ICouplingPortAsynchronousTrafficShaper CreateShaperAsCouplingPortAsynchronousTrafficShaper(string shortName = null);
        /// <summary>
        /// Same pattern as the asynchronous variant: this builds the credit based shaper for the
        /// Shaper role and returns it typed. The idle slope and the boundaries can then be set at
        /// once.
        /// </summary>
        ICouplingPortCreditBasedShaper CreateShaperAsCouplingPortCreditBasedShaper(string shortName = null);
        /// <summary>
        /// Same pattern again, for the enhanced shaper. Its bandwidth can be given as a percentage
        /// or as a weight value on the returned object.
        /// </summary>
        ICouplingPortEnhancedTrafficShaper CreateShaperAsCouplingPortEnhancedTrafficShaper(string shortName = null);
    }

    /// <summary>
    /// This represents the additional type CouplingPortFifoObjectRef in namespace torneTec.DomainClasses.Autosar.V4xx
    /// </summary>
    public interface ICouplingPortFifoObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// This represents the dest attribute of type CouplingPortFifoSubtypesEnum
        /// Indicates the subtype CouplingPortFifo of the referenced meta-class CouplingPortFifo.
        /// </summary>
        CouplingPortFifoSubtypesEnum Dest { get;  set; }
        /// <summary>
        /// This property denotes the target object of this object reference. The actual object type is with the meta-class CouplingPortFifoObjectRef.
        /// </summary>
        new ICouplingPortFifo Target { get;  set; }
    }

    /// <summary>
    /// This represents the additional type CouplingPortObjectRef in namespace torneTec.DomainClasses.Autosar.V4xx
    /// </summary>
    public interface ICouplingPortObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// This represents the dest attribute of type CouplingPortSubtypesEnum
        /// Indicates the subtype CouplingPort of the referenced meta-class CouplingPort.
        /// </summary>
        CouplingPortSubtypesEnum Dest { get;  set; }
        /// <summary>
        /// This property denotes the target object of this object reference. The actual object type is with the meta-class CouplingPortObjectRef.
        /// </summary>
        new ICouplingPort Target { get;  set; }
    }

    /// <summary>
    /// This represents the additional type CouplingPortObjectRef
    /// </summary>
    public interface ICouplingPortObjectRefCollection : IAutosarObjectCollection<ICouplingPortObjectRef>
    {
        /// <summary>
        /// Reference collections have neither an indexer nor a short name. Entries are added blank,
        /// and Target or Dest is set afterwards on the returned reference.
        /// </summary>
        ICouplingPortObjectRef AddNew();
    }

    /// <summary>
    /// This represents the additional type CouplingPortRatePolicy in namespace torneTec.DomainClasses.Autosar.V4xx
    /// This corresponds to EthernetRatePolicy attributes. It applies to IP datagrams.
    /// </summary>
    public interface ICouplingPortRatePolicy : IAutosarObject
    {
        /// <summary>
        /// This specifies the size of the data in the Ethernet frame
        /// in bytes. This value is vendor specific.
        /// </summary>
        string DataLength { get;  set; }

        /// <summary>
        /// The enumerated action applied when the policy matches. Like the other enumerated
        /// attributes here, it has a separate availability flag.
        /// </summary>
        CouplingPortRatePolicyActionEnum PolicyAction { get; set; }

        /// <summary>
        /// Availability flag for PolicyAction, following the same Has pattern as the other
        /// attributes. Read it before trusting PolicyAction, since an enum property always returns
        /// some value.
        /// </summary>
        bool HasPolicyAction { get; set; }

        /// <summary>
        /// This represents the priority attribute
        /// Description: This element describes priority value.
        /// </summary>
        string Priority { get;  set; }
        /// <summary>
        /// This element represents the duration of the time window.
        /// </summary>
        double TimeInterval { get;  set; }
        /// <summary>Gets and sets the availability of the attribute "TimeInterval". Includes variation point logic.</summary>
        bool HasTimeInterval { get;  set; }
        /// <summary>
        /// This represents the VLanRef attribute of type IRef, element VLanRefs of type EthernetPhysicalChannelObjectRef.
        /// This element references VLAN of this policy applies to.
        /// </summary>
        IEthernetPhysicalChannelObjectRefCollection VLanRefs { get; }
    }

    /// <summary>
    /// This represents the additional type CouplingPortRatePolicy
    /// </summary>
    public interface ICouplingPortRatePolicyCollection : IAutosarObjectCollection<ICouplingPortRatePolicy>
    {
        /// <summary>
        /// Rate policies are not identifiable, so they are created without a short name and found
        /// by iterating the collection.
        /// </summary>
        ICouplingPortRatePolicy AddNew();
    }

    /// <summary>
    /// This represents the additional type CouplingPortRefConditional in namespace torneTec.DomainClasses.Autosar.V4xx
    /// </summary>
    public interface ICouplingPortRefConditional : IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// This represents the couplingPortRef attribute of type IRef, element CouplingPortRef of type CouplingPortObjectRef.
        /// </summary>
        ICouplingPortObjectRef CouplingPortRef { get; }
    }

    /// <summary>
    /// This represents the additional type CouplingPortRefConditional
    /// </summary>
    public interface ICouplingPortRefConditionalCollection : IAutosarObjectCollection<ICouplingPortRefConditional>
    {
        /// <summary>
        /// Read-only and untyped, like the other conditional collections. A conditional wrapper has
        /// no short name, so any match comes back as IAutosarReferrableObject.
        /// </summary>
        IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Creates an empty conditional entry. Its CouplingPortRef still has to be pointed at a
        /// port.
        /// </summary>
        ICouplingPortRefConditional AddNew();
    }

    /// <summary>
    /// This represents the additional type CouplingPortScheduler in namespace torneTec.DomainClasses.Autosar.V4xx
    /// Describes a coupling port scheduling function. It must have at least one predecessor.
    /// </summary>
    public interface ICouplingPortScheduler : IAutosarObject, IIdentifiable, ICouplingPortStructuralElement, ICouplingPortDetails_CouplingPortStructuralElement
    {
        /// <summary>
        /// This element describes shapers and FIFOs attached to this scheduler.
        /// </summary>
        EthernetCouplingPortSchedulerEnum PortScheduler { get;  set; }
        /// <summary>Gets and sets the availability of the attribute "PortScheduler". Includes variation point logic.</summary>
        bool HasPortScheduler { get;  set; }
        /// <summary>
        /// This represents the predecessorRef attribute of type IRef, element PredecessorRefs of type CouplingPortStructuralElementObjectRef.
        /// This describes predecessors of this element in the flow oriented
        /// structure. By combining this predecessorRefs with the role of this element
        /// (ingress or egress switch port), the flow oriented structure of the coupling port implementation could be determined.
        /// </summary>
        ICouplingPortStructuralElementObjectRefCollection PredecessorRefs { get; }
    }

    /// <summary>
    /// This represents the additional type CouplingPortSchedulerObjectRef in namespace torneTec.DomainClasses.Autosar.V4xx
    /// This is a reference to CouplingPortScheduler instances.
    /// </summary>
    public interface ICouplingPortSchedulerObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// This represents the dest attribute of type CouplingPortSchedulerSubtypesEnum
        /// Indicates the subtype CouplingPortScheduler of the referenced meta-class CouplingPortScheduler.
        /// </summary>
        CouplingPortSchedulerSubtypesEnum Dest { get;  set; }
        /// <summary>
        /// This property denotes the target object of this object reference. The actual object type is with the meta-class CouplingPortSchedulerObjectRef.
        /// </summary>
        new ICouplingPortScheduler Target { get;  set; }
    }

    /// <summary>
    /// This represents the additional type CouplingPortShaper in namespace torneTec.DomainClasses.Autosar.V4xx
    /// Describes a coupling port shaping function.
    /// </summary>
    public interface ICouplingPortShaper : IAutosarObject, IIdentifiable, ICouplingPortStructuralElement, ICouplingPortDetails_CouplingPortStructuralElement
    {
        /// <summary>
        /// This element describes the priority (idle slope) associated with the permanently open gates of a coupling port implementation for a TxBuffer.
        /// This attribute and the role implicitly define a credit based shaper.
        /// </summary>
        string IdleSlope { get;  set; }
        /// <summary>
        /// This represents the predecessorFifoRef attribute of type IRef, element PredecessorFifoRef of type CouplingPortFifoObjectRef.
        /// This element describes the FIFO queue the shaper operates on.
        /// </summary>
        ICouplingPortFifoObjectRef PredecessorFifoRef { get; }
    }

    /// <summary>
    /// This represents the additional type CouplingPortStructuralElementObjectRef in namespace torneTec.DomainClasses.Autosar.V4xx
    /// This is a pointer to the individual instances of type CouplingPortStructuralElement.
    /// This element determines the target type of this reference. Possible types are:
    /// CouplingPortFifo
    /// CouplingPortScheduler
    /// CouplingPortShaper
    /// The parent element of during the reverse navigation also determines the target type. Possible types are:
    /// predecessorRefs (of CouplingPortScheduler)
    /// predecessorFifoRef (of CouplingPortShaper)
    /// </summary>
    public interface ICouplingPortStructuralElementObjectRef : IAutosarObject, IRef
    {
        /// <summary>
        /// This represents the dest attribute of type CouplingPortStructuralElementSubtypesEnum
        /// Indicates the subtype CouplingPortStructuralElement of the referenced meta-class CouplingPortStructuralElement.
        /// </summary>
        CouplingPortStructuralElementSubtypesEnum Dest { get;  set; }
        /// <summary>
        /// This property denotes the target object of this object reference. The actual object type is not implied by this meta-class but by the dest attribute are instances of CouplingPortStructuralElement.
        /// </summary>
        new ICouplingPortStructuralElement Target { get;  set; }
        /// <summary>
        /// This property denotes the target object of this object reference. The actual object type is with the meta-class CouplingPortFifo or a subclass.
        /// </summary>
        ICouplingPortFifo TargetAsCouplingPortFifo { get;  set; }
        /// <summary>
        /// This property denotes the target object of this object reference. The actual object type is with the meta-class CouplingPortScheduler or a subclass.
        /// </summary>
        ICouplingPortScheduler TargetAsCouplingPortScheduler { get;  set; }
        /// <summary>
        /// This property denotes the target object of this object reference. The actual object type is with the meta-class CouplingPortShaper or a subclass.
        /// </summary>
        ICouplingPortShaper TargetAsCouplingPortShaper { get;  set; }
    }

    /// <summary>
    /// This represents the additional type CouplingPortStructuralElementObjectRef
    /// </summary>
    public interface ICouplingPortStructuralElementObjectRefCollection : IAutosarObjectCollection<ICouplingPortStructuralElementObjectRef>
    {
        /// <summary>
        /// Scheduler predecessors are appended one reference at a time, then aimed through Target
        /// or one of the TargetAs properties.
        /// </summary>
        ICouplingPortStructuralElementObjectRef AddNew();
    }

    /// <summary>
    /// This represents the additional type CouplingPortTrafficClassAssignment in namespace torneTec.DomainClasses.Autosar.V4xx
    /// This represents aggregation of data defining priority assignments to traffic class identifiers.
    /// </summary>
    public interface ICouplingPortTrafficClassAssignment : IAutosarObject, IReferrable
    {
        /// <summary>
        /// Each occurrence references value of priority assigned to a traffic class.
        /// Description: This element represent the priority values to which the traffic class whose identifier is referenced from this EthernetTrafficClassAssignment refers to.
        /// Value range: Lowest priority in PriorityA is lesser than the highest priority in PriorityB.
        /// </summary>
        System.Collections.Generic.IList<string> Prioritys { get; }
        /// <summary>
        /// This element represents the the identifier of the traffic class to which some priority values are assigned.
        /// </summary>
        string TrafficClass { get;  set; }
    }

    /// <summary>
    /// This represents the additional type CouplingPortTrafficClassAssignment
    /// </summary>
    public interface ICouplingPortTrafficClassAssignmentCollection : IAutosarObjectCollection<ICouplingPortTrafficClassAssignment>
    {
        /// <summary>
        /// Assignments implement IReferrable and carry a short name, so this collection is indexed
        /// and settable by name, unlike the rate policy collection.
        /// </summary>
        ICouplingPortTrafficClassAssignment this[string shortName] { get; set; }
        /// <summary>
        /// The optional short name is the key the indexer above uses later.
        /// </summary>
        ICouplingPortTrafficClassAssignment AddNew(string shortName = null);
    }

    /// <summary>
    /// This represents element CpSoftwareCluster of type CpSoftwareCluster.
    /// This meta-class represents the ability to define a software grouping.
    /// </summary>
    public interface ICpSoftwareCluster : IAutosarObject, IIdentifiable, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// This is used to explicitly specify a unique id for software cluster. The range of possible values is from 0 up to 65535.
        /// </summary>
        string SoftwareClusterId { get;  set; }
        /// <summary>
        /// This represents the swComponentPrototypeRef attribute of type IRef, element SwComponentAssignments of type SwComponentPrototypeAssignment.
        /// This relationship describes SwComponentPrototypes that are assigned to the
        /// CpSoftwareCluster.
        /// </summary>
        ISwComponentPrototypeAssignmentCollection SwComponentAssignments { get; }
        /// <summary>
        /// This represents the swCompositionsRef attribute of type IRef, element SwCompositions of type CompositionSwComponentTypeRefConditional.
        /// This relationship describes the assignment between a CompositionSwComponentType and a CpSoftwareCluster.
        /// </summary>
        ICompositionSwComponentTypeRefConditionalCollection SwCompositions { get; }
    }

    /// <summary>
    /// This represents element CpSoftwareClusterBinaryManifestDescriptor of type CpSoftwareClusterBinaryManifestDescriptor.
    /// This model includes a detailed view on the resources provided and required by each software cluster. Any resource required by one software cluster is described in the model.
    /// The resource entity can be used to represent a hardware function, a physical property, a dedicated interface, a dependency to another software cluster, logical dependencies, etc. Based on this representation, the runtime environment can monitor and manage or coordinate access to a resource. Thus the model acts as a common reference for the different parties involved in the integration process.
    /// </summary>
    public interface ICpSoftwareClusterBinaryManifestDescriptor : IAutosarObject, IIdentifiable, GalroDorElement
    {
        /// <summary>
        /// This represents the cpSoftwareClusterRef attribute of type IRef, element CpSoftwareClusterRef of type CpSoftwareClusterObjectRef.
        /// This reference identifies the cpSoftwareCluster element that is described by this binary manifest descriptor element.
        /// </summary>
        ICpSoftwareClusterObjectRef CpSoftwareClusterRef { get; }
        /// <summary>
        /// This is the container for the meta data that describes non runtime information for a software cluster.
        /// </summary>
        IBinaryManifestMetaDataFieldCollection MetaDataFields { get; }
        /// <summary>
        /// This represents the provideResources attribute of type ARIdentifier, element ProvideResources of type BinaryManifestProvideResource.
        /// This is a list of references to the resources being provided by this software cluster.
        /// </summary>
        IBinaryManifestProvideResourceCollection ProvideResources { get; }
        /// <summary>
        /// This is a list of references to the resources being required by this software cluster.
        /// </summary>
        IBinaryManifestRequireResourceCollection RequireResources { get; }
        /// <summary>
        /// This is the container for definition of all resources that are given to software clusters by others.
        /// </summary>
        IBinaryManifestResourceDefinitionCollection ResourceDefinitions { get; }
        /// <summary>
        /// This is a string identifier for the software cluster. It must must be unique within one binary manifest descriptor.
        /// </summary>
        string SoftwareClusterId { get;  set; }
    }

    /// <summary>
    /// This represents element CpSoftwareClusterCommunicationResource of type CpSoftwareClusterCommunicationResource.
    /// This is the handle by which CpSoftwareCluster can require communication services.
    /// </summary>
    public interface ICpSoftwareClusterCommunicationResource : IAutosarObject, IIdentifiable, ICpSoftwareClusterResource, ICpSoftwareClusterResourcePool_Resource
    {
        /// <summary>
        /// This element specifies the communication properties.
        /// </summary>
        IDataComProps ComProps { get;  set; }
        /// <summary>
        /// This is a container for the communication resource properties.
        /// </summary>
        ICpSoftwareClusterCommunicationResource_CommunicationResourceProps CommunicationResourceProps { get;  set; }
        /// <summary>
        /// This element points to the ClientServerOperation
        /// </summary>
        IClientServerOperationComProps ClientServerOperationComProps { get;  set; }
        /// <summary>
        /// This element points to the VariableDataPrototype 
        /// </summary>
        IDataComProps DataComProps { get;  set; }
        /// <summary>Creates a child element of type ICpSoftwareClusterCommunicationResource group of CommunicationResourceProps because there are multiple derivations for this role.</summary>
        IDataComProps CreateComProps();
        /// <summary>Creates a child element of type ICpSoftwareClusterCommunicationResource group of CommunicationResourceProps because there are multiple derivations for this role.</summary>
        IClientServerOperationComProps CreateCommunicationResourcePropsAsClientServerOperationComProps();
        /// <summary>Creates a child element of type ICpSoftwareClusterCommunicationResource group of CommunicationResourceProps because there are multiple derivations for this role.</summary>
        IDataComProps CreateCommunicationResourcePropsAsDataComProps();
    }

    /// <summary>
    /// This represents the additional type CpSoftwareClusterCommunicationResourceObjectRef in namespace torneTec.DomainClasses.Autosar.V4xx
    /// The element determines the target type of this reference. Possible types are:
    /// CpSoftwareClusterCommunicationResource
    /// </summary>
    public interface ICpSoftwareClusterCommunicationResourceObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// This represents the dest attribute of type CpSoftwareClusterCommunicationResourceSubtypesEnum
        /// Indicates the subtype CpSoftwareClusterCommunicationResource of the referenced meta-class CpSoftwareClusterCommunicationResource.
        /// </summary>
        CpSoftwareClusterCommunicationResourceSubtypesEnum Dest { get;  set; }
        /// <summary>
        /// This property denotes the target object of this object reference. The actual object type is with the meta-class CpSoftwareClusterCommunicationResourceObjectRef.
        /// </summary>
        new ICpSoftwareClusterCommunicationResource Target { get;  set; }
    }

    /// <summary>
    /// This represents element CpSoftwareClusterMappingSet of type CpSoftwareClusterMappingSet.
    /// This element represents a collection of mappings for configuring the application and runtime software.
    /// </summary>
    public interface ICpSoftwareClusterMappingSet : IAutosarObject, IIdentifiable, GalroDorElement
    {
        /// <summary>
        /// This is the container for the configuration of the communication resources that need to be mapped from port elements.
        /// </summary>
        IPortElementToCommunicationResourceMappingCollection PortElementToComResourceMappings { get; }
        /// <summary>
        /// This is a container that holds mappings for resources to applicationPartitions.
        /// </summary>
        ICpSoftwareClusterResourceToApplicationPartitionMappingCollection ResourceToApplicationPartitionMappings { get; }
        /// <summary>
        /// This represents the softwareClusterToApplicationPartitionMapping element of type CpSoftwareClusterToApplicationPartitionMapping.
        /// This element contains the Mapping of a Software cluster to an application partition.
        /// </summary>
        ICpSoftwareClusterToApplicationPartitionMapping SoftwareClusterToApplicationPartitionMapping { get;  set; }
        /// <summary>
        /// This is the container for the configuration of the mapping of software clusters to resources.
        /// </summary>
        ICpSoftwareClusterToResourceMappingCollection SoftwareClusterToResourceMappings { get; }
        /// <summary>
        /// This is the container for the configuration of the mapping of software components to application partitions.
        /// </summary>
        ISwcToApplicationPartitionMappingCollection SwcToApplicationPartitionMappings { get; }
        /// <summary>Creates a child element of type CpSoftwareClusterToApplicationPartitionMapping for containment role softwareClusterToApplicationPartitionMapping</summary>
        ICpSoftwareClusterToApplicationPartitionMapping CreateSoftwareClusterToApplicationPartitionMapping(string shortName = null);
    }

    /// <summary>
    /// This represents the additional type CpSoftwareClusterObjectRef in namespace torneTec.DomainClasses.Autosar.V4xx
    /// This element determines the target type of this reference. Possible types are:
    /// CpSoftwareCluster
    /// </summary>
    public interface ICpSoftwareClusterObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        /// <summary>
        /// This represents the dest attribute of type CpSoftwareClusterSubtypesEnum
        /// Indicates the subtype CpSoftwareCluster of the referenced meta-class CpSoftwareCluster.
        /// </summary>
        CpSoftwareClusterSubtypesEnum Dest { get;  set; }
        /// <summary>
        /// This property denotes the target object of this object reference. The actual object type is with the meta-class CpSoftwareClusterObjectRef.
        /// </summary>
        new ICpSoftwareCluster Target { get;  set; }
    }

    /// <summary>
    /// This represents the additional type CpSoftwareClusterObjectRef
    /// </summary>
    public interface ICpSoftwareClusterObjectRefCollection : IAutosarObjectCollection<ICpSoftwareClusterObjectRef>
    {
        /// <summary>
        /// Same as the other reference collections: the entry is created unnamed and its target is
        /// set afterwards.
        /// </summary>
        ICpSoftwareClusterObjectRef AddNew();
    }

    /// <summary>
    /// This represents the additional type CpSoftwareClusterRefConditional in namespace torneTec.DomainClasses.Autosar.V4xx
    /// </summary>
    public interface ICpSoftwareClusterRefConditional : IAutosarObject, IHasVariationPoint
    {
        /// <summary>
        /// This represents the cpSoftwareClusterRef attribute of type IRef, element CpSoftwareClusterRef of type CpSoftwareClusterObjectRef.
        /// </summary>
        ICpSoftwareClusterObjectRef CpSoftwareClusterRef { get; }
    }

    /// <summary>
    /// This represents the additional type CpSoftwareClusterRefConditional
    /// </summary>
    public interface ICpSoftwareClusterRefConditionalCollection : IAutosarObjectCollection<ICpSoftwareClusterRefConditional>
    {
        /// <summary>
        /// Returns IAutosarReferrableObject rather than the conditional type, because the
        /// conditional itself carries no short name.
        /// </summary>
        IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Creates a conditional entry with an empty CpSoftwareClusterRef for the caller to fill.
        /// </summary>
        ICpSoftwareClusterRefConditional AddNew();
    }

    /// <summary>
    /// This represents element CpSoftwareClusterResource of type CpSoftwareClusterResource.
    /// A software cluster requires or provides access to resources.
    /// </summary>
    public interface ICpSoftwareClusterResource : IAutosarObject, IIdentifiable
    {
        /// <summary>
        /// This represents the dependentResources attribute of type ARIdentifier, element DependentResources of type RoleBasedResourceDependency.
        /// This is the collection of resources on which this resource depends.
        /// </summary>
        IRoleBasedResourceDependencyCollection DependentResources { get; }
        /// <summary>
        /// This is a global identifier of the resource.
        /// </summary>
        string GlobalResourceId { get;  set; }
        /// <summary>
        /// This describes whether the resource is mandatory (true) or optional (false).
        /// </summary>
        string IsMandatory { get;  set; }
    }
}
