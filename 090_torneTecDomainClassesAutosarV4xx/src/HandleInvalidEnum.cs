namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// DONT_INVALIDATE
    /// EXTERNAL_REPLACEMENT
    /// KEEP
    /// REPLACE
    /// </summary>
    public enum HandleInvalidEnum
    {
        /// <summary>
        /// DONT_INVALIDATE is 0 and is what an unset field reads as.
        /// </summary>
        DONT_INVALIDATE,
        EXTERNAL_REPLACEMENT,
        KEEP,
        REPLACE,
    }
}
