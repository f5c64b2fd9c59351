namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0, des Rest-Bus Simulation Document Version 1.4.0 und des Ethernet Control State Handling Document Version 1.0.0:
    /// ABSTRACT_ETHERNET_FRAME
    /// CAN_FRAME
    /// ETHERNET_FRAME
    /// FLEXRAY_FRAME
    /// FRAME
    /// GENERIC_ETHERNET_FRAME
    /// IEEE_1722_TP_ETHERNET_FRAME
    /// LIN_EVENT_TRIGGERED_FRAME
    /// LIN_FRAME
    /// LIN_SPORADIC_FRAME
    /// LIN_UNCONDITIONAL_FRAME
    /// USER_DEFINED_ETHERNET_FRAME
    /// </summary>
    public enum FrameSubtypesEnum
    {
        /// <summary>
        /// This is a subset of the frame names in FibexElementSubtypesEnum, with different
        /// integers; convert between the two by name, never by number. The summary list above
        /// matches these members.
        /// </summary>
        ABSTRACT_ETHERNET_FRAME,
        CAN_FRAME,
        ETHERNET_FRAME,
        FLEXRAY_FRAME,
        FRAME,
        GENERIC_ETHERNET_FRAME,
        IEEE_1722_TP_ETHERNET_FRAME,
        LIN_EVENT_TRIGGERED_FRAME,
        LIN_FRAME,
        LIN_SPORADIC_FRAME,
        LIN_UNCONDITIONAL_FRAME,
        USER_DEFINED_ETHERNET_FRAME,
    }
}
