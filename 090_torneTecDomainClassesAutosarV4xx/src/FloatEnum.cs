namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0, des Communication Management Document Version 1.4.0, der R23-11, des Core IDs and Inter-ECU Communication Paths Document Version 1.0.0 und des Multi-Core ECU Document Version 1.0.0:
    /// FLOAT
    /// NO_FLOAT
    /// </summary>
    public enum FloatEnum
    {
        /// <summary>
        /// FLOAT is 0, so an unset field reads as FLOAT rather than NO_FLOAT.
        /// </summary>
        FLOAT,
        NO_FLOAT,
    }
}
