using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary><para>
    /// This element defines the properties of a Network Management Coordinator which is dispatched via
    /// internal behavior.
    /// </para></summary>
    public interface INmCoordinator : IAutosarObject
    {
        #region Index
        /// <summary><para>This parameter indicates the priority level for the NM coordinator.
        /// 
        /// The following applies:
        /// Value 0xF is the highest priority level.
        /// Value 0x0 is the lowest priority level.
        /// 
        /// If both NM coordinators enter the Ready Sleep state at the same time,
        /// the NM messages of the NM coordinator with the higher priority (as specified via the Index)
        /// are continued to be sent longer than the NM messages of the other NM coordinator.
        /// 
        /// Attribute values for NmCoordinator Index:A value of (0xF mod 0xf) indicates the highest priority level for the NM coordinator.
        /// A value of (0x0 mod 0xf)indicates the lowest priority level for the NM coordinator.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string Index { get; set; }
        #endregion

        #region NmActiveCoordinator
        /// <summary><para>This parameter indicates the active NM coordinator in case two NM coordinators are configured.
        /// 
        /// Attribute value "true" =  This NM Coordinator is the active coordinator.
        /// Attribute value "false" = This NM Coordinator is the passive coordinator.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmActiveCoordinator { get; set; }
        #endregion

        #region NmCoordSyncSupport
        /// <summary><para>This parameter defines whether the NM coordinator is capable of being synchronized with this NM cluster. Depending on support, the NM coordinator content can be broadcasted in the NM PDUs.
        /// 
        /// Attribute value "true" = NM coordinator Sync is supported. 
        /// Attribute value "false" = NM coordinator Sync is not supported.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..1, Kind=Attribute, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        string NmCoordSyncSupport { get; set; }
        #endregion

        #region NmGlobalCoordinatorTime
        /// <summary><para>This parameter defines the time from entering the Network Mode until the NM message sending must be stopped to enable the Coordinatorsto set the Participating ECUs and the Bus to the NM state Bus-Sleep according to the configured States in case of Explicit Sleep Coordination.
        /// 
        /// The default value of the parameter is infinity.
        /// Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..1, Kind=Element, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        double NmGlobalCoordinatorTime { get; set; }
        /// <summary>
        /// Existence test for NmGlobalCoordinatorTime.
        /// </summary>
        /// <returns>True if the element exists.</returns>
        bool HasNmGlobalCoordinatorTime { get; set; }
        #endregion

        #region NmNodeRefs
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 1..*, Kind=Ref, Stereotype=blueprintRef LW=nmNodeRef, Splitable=no</para></summary>
        INmNodeObjectRefCollection NmNodeRefs { get; }
        #endregion

        #region NmShutdownDelayTimer
        /// <summary><para>Atp.Status=candidate</para><para>Variation points: yes</para><para>Mult: 0..1, Kind=Element, Stereotype=xmlName, Splitable=no, isCollectable=NEVER</para></summary>
        double NmShutdownDelayTimer { get; set; }
        /// <summary>
        /// Existence test for NmShutdownDelayTimer.
        /// </summary>
        /// <returns>True if the element exists.</returns>
        bool HasNmShutdownDelayTimer { get; set; }
        #endregion
    }
}
