namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0 und des Ethernet Control State Handling Document Version 1.0.0:
    /// DYNAMIC
    /// TIME_MASTER
    /// TIME_SLAVE
    /// </summary>
    public enum GlobalTimePortRoleEnum
    {
        /// <summary>
        /// DYNAMIC is 0 and is what an unset role reads as.
        /// </summary>
        DYNAMIC,
        TIME_MASTER,
        TIME_SLAVE,
    }
}
