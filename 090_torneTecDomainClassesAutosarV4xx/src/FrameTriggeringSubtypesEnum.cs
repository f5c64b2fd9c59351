namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0, des Ethernet Control State Handling Document Version 1.0.0 und des Core IDs and Inter-ECU Communication Paths Document Version 1.0.0:
    /// CAN_FRAME_TRIGGERING
    /// ETHERNET_FRAME_TRIGGERING
    /// FLEXRAY_FRAME_TRIGGERING
    /// FRAME_TRIGGERING
    /// LIN_FRAME_TRIGGERING
    /// </summary>
    public enum FrameTriggeringSubtypesEnum
    {
        /// <summary>
        /// Alphabetical order; FRAME_TRIGGERING, the base kind, sits at 3 rather than first, so the
        /// default 0 is CAN_FRAME_TRIGGERING.
        /// </summary>
        CAN_FRAME_TRIGGERING,
        ETHERNET_FRAME_TRIGGERING,
        FLEXRAY_FRAME_TRIGGERING,
        FRAME_TRIGGERING,
        LIN_FRAME_TRIGGERING,
    }
}
