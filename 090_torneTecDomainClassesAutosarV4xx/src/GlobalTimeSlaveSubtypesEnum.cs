namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0, des FOTA Document Version 1.7.0, der R19-11 und des Core IDs and Inter-ECU Communication Paths Document Version 1.0.0:
    /// GLOBAL_TIME_CAN_SLAVE
    /// GLOBAL_TIME_ETH_SLAVE
    /// GLOBAL_TIME_FR_SLAVE
    /// GLOBAL_TIME_SLAVE
    /// USER_DEFINED_GLOBAL_TIME_SLAVE
    /// </summary>
    public enum GlobalTimeSlaveSubtypesEnum
    {
        /// <summary>
        /// Alphabetical order puts the base kind GLOBAL_TIME_SLAVE at 3; the default 0 is the CAN
        /// slave.
        /// </summary>
        GLOBAL_TIME_CAN_SLAVE,
        GLOBAL_TIME_ETH_SLAVE,
        GLOBAL_TIME_FR_SLAVE,
        GLOBAL_TIME_SLAVE,
        USER_DEFINED_GLOBAL_TIME_SLAVE,
    }
}
