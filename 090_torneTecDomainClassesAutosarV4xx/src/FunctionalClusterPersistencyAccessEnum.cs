namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// READ
    /// READ_WRITE
    /// WRITE
    /// </summary>
    public enum FunctionalClusterPersistencyAccessEnum
    {
        /// <summary>
        /// READ is 0 and is what an unset access reads as.
        /// </summary>
        READ,
        READ_WRITE,
        WRITE,
    }
}
