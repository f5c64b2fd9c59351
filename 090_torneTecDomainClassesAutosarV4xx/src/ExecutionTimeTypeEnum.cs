namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// GROSS
    /// NET
    /// </summary>
    public enum ExecutionTimeTypeEnum
    {
        /// <summary>
        /// GROSS is 0 and NET is 1, following alphabetical order.
        /// </summary>
        GROSS,
        NET,
    }
}
