using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// This meta-class represents the ability to model a network management node in Fibex.
    /// 
    /// The following features of different Network Management Systems are supported:
    /// - NM Pdu repetition requirements for event triggered messages.
    /// - Participation of NM node within an NM cluster.
    /// - NM Coordinator.
    /// - NM Node Id's
    /// - PNC Feature
    /// 
    /// The Fibex NM node is not able to represent multiple channels.
    /// </para><para>Atp.Status=candidate</para><para>Tags: atp.Status=candidate atp.recommendedPackage=NmNodes</para><para>Variation points: yes</para></summary>
    public interface INmNode : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
    {
        #region ControllerRef
        /// <summary><para>Reference to the communication controller the NM features are attributed to.
        /// 
        /// Note: If the NM node is assigned to an ECU the reference has to specify the communication controllers of the ECU not the CommunicationControllers of EcuInstances.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Ref, Stereotype=blueprintRef, Splitable=no</para></summary>
        ICommunicationControllerObjectRef ControllerRef { get; }
        #endregion

        #region MachineRef
        /// <summary><para>Reference to a machine that owns the mco.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Ref, Stereotype=blueprintRef, Splitable=no</para></summary>
        IMachineDesignObjectRef MachineRef { get; }
        #endregion

        #region NmCoordCluster
        /// <summary><para>Defines the cluster that is forced to be active during the NM node is in NM relevant state. Values:Network Name.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmCoordCluster { get; set; }
        #endregion

        #region NmCoordinatorRole
        /// <summary><para>This parameter indicates whether the local node NM shall act as NM node, NM coordinator, as a node with both roles, or neither. Values: NODE, COORDINATOR, COORDINATOR_NODE, NIL
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        NmCoordinatorRoleEnum NmCoordinatorRole { get; set; }
        /// <summary>
        /// Existence test for NmCoordinatorRole.
        /// </summary>
        /// <returns>True if the element exists.</returns>
        bool HasNmCoordinatorRole { get; set; }
        #endregion

        #region NmIfEcuRef
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Ref, Stereotype=blueprintRef, Splitable=no</para></summary>
        INmEcuObjectRef NmIfEcuRef { get; }
        #endregion

        #region NmNodeId
        /// <summary><para>Defines the NM Node id.
        /// 
        /// [(0xZZ mod256))]
        /// Values:
        /// - 255 : 0xFF(hex value) 
        /// - 0 : 0x00 (hex value)
        /// 
        /// Notes:
        /// - Using the specific format "0xZZ"indicates a HW Mapping of the NodeId.
        /// - Not specifying any NmNodeId indicates that NmNodeIds aren't used.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Element, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmNodeId { get; set; }
        #endregion

        #region NmPassiveModeEnabled
        /// <summary><para>Defines whether the network node is network management relevant in network mode.
        /// 
        /// Attribute value "true" = passive mode enabled.
        /// Attribute value "false" = passive mode disabled.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmPassiveModeEnabled { get; set; }
        #endregion

        #region NmVariant
        /// <summary><para>This parameter describes the instance of Network Managements Systems that is used in the Node.
        /// 
        /// Only the used Attributes are considered, not all possible for the NmVariant:
        /// - PASSIVE_NODE
        /// 
        /// - USER
        /// 
        /// - USED
        /// 
        /// - SLEEP_MASTER
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        NmVariantEnum NmVariant { get; set; }
        /// <summary>
        /// Existence test for NmVariant.
        /// </summary>
        /// <returns>True if the element exists.</returns>
        bool HasNmVariant { get; set; }
        #endregion

        #region RxNmPduRefs
        /// <summary><para>Reference to the NM-Pdus that can be received by an NM node.
        /// 
        /// Regular is that already the signalgateway restricts by means of the signal-Ipdu-routings. This can be also ensure by the network management node
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..*, Kind=Ref, Stereotype=blueprintRef LW=nmPduRef, Splitable=no</para></summary>
        INmPduObjectRefCollection RxNmPduRefs { get; }
        #endregion

        #region TxNmPduRefs
        /// <summary><para>Reference to the NM-Pdus that is transmitted by an NM node.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..*, Kind=Ref, Stereotype=blueprintRef LW=nmPduRef, Splitable=no</para></summary>
        INmPduObjectRefCollection TxNmPduRefs { get; }
        #endregion
    }
}
