using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// This meta-class represents the ability to express the network management specific configuration
    /// on a communication cluster.
    /// 
    /// This covers e.g.:
    /// - CAN NM specific configuration for clusters of type CAN
    /// - FlexRay NM specific configuration for clusters of type FlexRay
    /// - J1939 NM specific configuration for clusters of type CAN
    /// </para><para>Atp.Status=candidate</para><para>Tags: atp.recommendedPackage=NmClusters</para><para>Variation points: yes</para></summary>
    public interface INmCluster : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
    {
        #region CommunicationClusterRef
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Ref, Stereotype=isOfType, Splitable=no</para></summary>
        ICommunicationClusterObjectRef CommunicationClusterRef { get; }
        #endregion

        #region NmChannelId
        /// <summary><para>The ID of the NM channel the NM uses.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Element, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmChannelId { get; set; }
        #endregion

        #region NmChannelSleepMaster
        /// <summary><para>NM Channel is sleep master, allowed values: "true", "false".
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmChannelSleepMaster { get; set; }
        #endregion

        #region NmLightTimeout
        /// <summary><para>A timeout for the NM light in seconds. Value 0 disables this feature.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..1, Kind=Element, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        double NmLightTimeout { get; set; }
        /// <summary><para>Existence test for NmLightTimeout.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..1, Kind=Element, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        bool HasNmLightTimeout { get; set; }
        #endregion

        #region NmNodes
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..*, Kind=Aggr, Stereotype=atpVariant, Splitable=no</para></summary>
        INmCluster_NmNodesCollection NmNodes { get; }
        #endregion

        #region NmNodeDetectionEnabled
        /// <summary><para>This is the attribute to enable node detection for a specific cluster.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmNodeDetectionEnabled { get; set; }
        #endregion

        #region NmNodeIdEnabled
        /// <summary><para>This parameter indicates whether the Node Id is sent with each NM message.
        /// 
        /// If enabled, the source node identifier is included in the NM PDU sent by each node.
        /// 
        /// Attribute value "true" = Node Id enabled.
        /// Attribute value "false" = Node Id disabled.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmNodeIdEnabled { get; set; }
        #endregion

        #region NmPncParticipation
        /// <summary><para>Enables the Partial Networking on this NM Cluster.
        /// Values: true or false
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmPncParticipation { get; set; }
        #endregion

        #region NmRepeatMsgIndEnabled
        /// <summary><para>This parameter controls the repeat message indication.
        /// 
        /// Attribute value "true" = repeat message indication enabled.
        /// Attribute value "false" =  repeat message indication disabled.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmRepeatMsgIndEnabled { get; set; }
        #endregion

        #region NmSynchronizingNetwork
        /// <summary><para>Defines the Network that is used as synchronizing network.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmSynchronizingNetwork { get; set; }
        #endregion

        #region PncClusterVectorLength
        /// <summary><para>This attribute defines the number of bits to be reserved in each NM PDU for the Partial Network request bit vector. Value "0" disables Partial Networking feature on this bus.
        /// 
        /// Note: this attribute is only necessary for the Edit-Process with sophisticated ECU extract generation(Will be removed together with explicitly specifying the appropriate ECU extract steps in the document as soon as the topic Bus and Processing in Deployment is solved.)
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string PncClusterVectorLength { get; set; }
        #endregion
    }
}
