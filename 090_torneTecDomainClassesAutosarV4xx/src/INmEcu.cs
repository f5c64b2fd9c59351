using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// This meta-class represents the ability to model an ECU with NM awareness in Fibex.
    /// 
    /// The model covers, e.g.:
    /// - NM timer values for states Ready Sleep and Normal operation 
    /// - NM PDU repeat message times for NM interface ECUs.
    /// 
    /// The Fibex NM ECU is not able to represent multiple channels.
    /// </para><para>Atp.Status=candidate</para><para>Tags: atp.Status=candidate</para><para>Variation points: yes</para></summary>
    public interface INmEcu : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
    {
        #region BusDependentNmEcus
        /// <summary><para>Atp.Status=candidate</para><para>Tags: xml.blueprintPolicy=mixed</para><para>Variation points: yes</para><para>Mult: 1..*, Kind=Aggr, Stereotype=atpVariant, Splitable=no</para></summary>
        INmEcu_BusDependentNmEcusCollection BusDependentNmEcus { get; }
        #endregion

        #region BusSpecificNmEcu
        /// <summary><para>Union of all bus specific NmEcu.</para><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=AggrVirtAttr, Stereotype=atpVariant, Splitable=no</para></summary>
        INmEcu_BusSpecificNmEcu BusSpecificNmEcu { get; set; }
        #endregion

        #region EcuInstanceRef
        /// <summary><para>Reference to the ECU instance the network management features are attributed to.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Ref, Stereotype=blueprintRef, Splitable=no</para></summary>
        IEcuInstanceObjectRef EcuInstanceRef { get; }
        #endregion

        #region NmBusSynchronizationEnabled
        /// <summary><para>Enables a special behavior of NM interface ECUs whose ECUs is always able to synchronize each one bus (i.e. ready to sleep or awake the sleeping cluster) for the case of additional gateway functionality and the requirement to never being forced into sleep state by network management
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmBusSynchronizationEnabled { get; set; }
        #endregion

        #region NmComControlEnabled
        /// <summary><para>States if communication can be influenced through NM messages.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmComControlEnabled { get; set; }
        #endregion

        #region NmCoordinator
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..1, Kind=Aggr, Stereotype=atpSplitable, Splitable=no</para></summary>
        INmCoordinator NmCoordinator { get; set; }
        /// <summary><para>Creation element.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..1, Kind=Aggr, Stereotype=atpSplitable, Splitable=no</para></summary>
        INmCoordinator CreateNmCoordinator();
        #endregion

        #region NmCycletimeMainFunction
        /// <summary><para>Defines a value for the main function cycle in case that the corresponding value is not provided by the communication module.
        /// 
        /// Note: only the minimum cycle time is relevant in Fibex.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..1, Kind=Element, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        double NmCycletimeMainFunction { get; set; }
        /// <summary>
        /// Existence test for NmCycletimeMainFunction.
        /// </summary>
        /// <returns>True if the element exists.</returns>
        bool HasNmCycletimeMainFunction { get; set; }
        #endregion

        #region NmMultipleChannelsEnabled
        /// <summary><para>Defines whether the NM ECU is capable for sending nm messages on multiple channels.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmMultipleChannelsEnabled { get; set; }
        #endregion

        #region NmNodeDetectionEnabled
        /// <summary><para>This parameter defines whether this node participates in the detection of present nodes.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmNodeDetectionEnabled { get; set; }
        #endregion

        #region NmNodeIdEnabled
        /// <summary><para>This parameter indicates whether the Node Id is sent with each NM message.
        /// 
        /// If enabled, the source node identifier is included in the NM PDU sent by each node.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmNodeIdEnabled { get; set; }
        #endregion

        #region NmPassiveModeEnabled
        /// <summary><para>This parameter configures whether the PassiveModeEnabled is sent with each NM message. If enabled, the bit for PassiveModeEnabled is included in each NM message sent by this node. If PassiveModeEnabled is TRUE, the Node will not take part in the active NM cluster communication but is still able to detect other nodes.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmPassiveModeEnabled { get; set; }
        #endregion

        #region NmPduRxIndicationEnabled
        /// <summary><para>This parameter defines whether the RxIndications of the NM PDUs are used or not.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmPduRxIndicationEnabled { get; set; }
        #endregion

        #region NmRemoteSleepIndEnabled
        /// <summary><para>This parameter defines whether the Remote Sleep Indication is available or not.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmRemoteSleepIndEnabled { get; set; }
        #endregion

        #region NmRepeatMsgIndEnabled
        /// <summary><para>This parameter controls the repeat message indication.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmRepeatMsgIndEnabled { get; set; }
        #endregion

        #region NmStateChangeIndEnabled
        /// <summary><para>This parameter controls the state change indication. If enabled, the node provides indication to the upper layers when internal Network Mode state changes occur.
        /// 
        /// Attribute value "true" =  NM state change indication enabled.
        /// Attribute value "false" = NM state change indication disabled.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmStateChangeIndEnabled { get; set; }
        #endregion

        #region NmUserDataEnabled
        /// <summary><para>This parameter enables NM user data extension by setting the UserDataEnabled bit in the NM PDU.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmUserDataEnabled { get; set; }
        #endregion

        #region BusSpecificNmEcuAsCanNmEcu
        /// <summary>
        /// Type-safe representation for 'BusSpecificNmEcu' element.
        /// </summary>
        ICanNmEcu BusSpecificNmEcuAsCanNmEcu { get; set; }
        /// <summary>
        /// Creation element.
        /// </summary>
        ICanNmEcu CreateBusSpecificNmEcuAsCanNmEcu();
        #endregion

        #region BusSpecificNmEcuAsFlexrayNmEcu
        /// <summary>
        /// Type-safe representation for 'BusSpecificNmEcu' element.
        /// </summary>
        IFlexrayNmEcu BusSpecificNmEcuAsFlexrayNmEcu { get; set; }
        /// <summary>
        /// Creation element.
        /// </summary>
        IFlexrayNmEcu CreateBusSpecificNmEcuAsFlexrayNmEcu();
        #endregion

        #region BusSpecificNmEcuAsJ1939NmEcu
        /// <summary>
        /// Type-safe representation for 'BusSpecificNmEcu' element.
        /// </summary>
        IJ1939NmEcu BusSpecificNmEcuAsJ1939NmEcu { get; set; }
        /// <summary>
        /// Creation element.
        /// </summary>
        IJ1939NmEcu CreateBusSpecificNmEcuAsJ1939NmEcu();
        #endregion

        #region BusSpecificNmEcuAsUdpNmEcu
        /// <summary>
        /// Type-safe representation for 'BusSpecificNmEcu' element.
        /// </summary>
        IUdpNmEcu BusSpecificNmEcuAsUdpNmEcu { get; set; }
        /// <summary>
        /// Creation element.
        /// </summary>
        IUdpNmEcu CreateBusSpecificNmEcuAsUdpNmEcu();
        #endregion
    }
}
