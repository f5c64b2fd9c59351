namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// CRC_IGNORED
    /// CRC_NOT_VALIDATED
    /// CRC_OPTIONAL
    /// CRC_VALIDATED
    /// </summary>
    public enum GlobalTimeCrcValidationEnum
    {
        /// <summary>
        /// CRC_IGNORED is 0, so an unset field reads as ignored.
        /// </summary>
        CRC_IGNORED,
        CRC_NOT_VALIDATED,
        CRC_OPTIONAL,
        CRC_VALIDATED,
    }
}
