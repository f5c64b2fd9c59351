namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// CAN_BE_TERMINATED
    /// CAN_BE_TERMINATED_AND_RESTARTED
    /// NO_SUPPORT
    /// </summary>
    public enum HandleTerminationAndRestartEnum
    {
        /// <summary>
        /// CAN_BE_TERMINATED is 0, so an unset field does not read as NO_SUPPORT.
        /// </summary>
        CAN_BE_TERMINATED,
        CAN_BE_TERMINATED_AND_RESTARTED,
        NO_SUPPORT,
    }
}
