namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// INDICATE
    /// SILENT
    /// </summary>
    public enum HandleOutOfRangeStatusEnum
    {
        /// <summary>
        /// INDICATE is 0 and is what an unset field reads as.
        /// </summary>
        INDICATE,
        SILENT,
    }
}
