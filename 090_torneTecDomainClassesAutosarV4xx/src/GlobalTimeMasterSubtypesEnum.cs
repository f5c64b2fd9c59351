namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0, des FOTA Document Version 1.7.0, der R19-11 und des Core IDs and Inter-ECU Communication Paths Document Version 1.0.0:
    /// GLOBAL_TIME_CAN_MASTER
    /// GLOBAL_TIME_ETH_MASTER
    /// GLOBAL_TIME_FR_MASTER
    /// GLOBAL_TIME_MASTER
    /// USER_DEFINED_GLOBAL_TIME_MASTER
    /// </summary>
    public enum GlobalTimeMasterSubtypesEnum
    {
        /// <summary>
        /// Alphabetical order puts the base kind GLOBAL_TIME_MASTER at 3; the default 0 is the CAN
        /// master.
        /// </summary>
        GLOBAL_TIME_CAN_MASTER,
        GLOBAL_TIME_ETH_MASTER,
        GLOBAL_TIME_FR_MASTER,
        GLOBAL_TIME_MASTER,
        USER_DEFINED_GLOBAL_TIME_MASTER,
    }
}
