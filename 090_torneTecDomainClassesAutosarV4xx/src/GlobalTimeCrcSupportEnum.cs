namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// CRC_NOT_SUPPORTED
    /// CRC_SUPPORTED
    /// </summary>
    public enum GlobalTimeCrcSupportEnum
    {
        /// <summary>
        /// CRC_NOT_SUPPORTED is 0 and is what an unset field reads as.
        /// </summary>
        CRC_NOT_SUPPORTED,
        CRC_SUPPORTED,
    }
}
