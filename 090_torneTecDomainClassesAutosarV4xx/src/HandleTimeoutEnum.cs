namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// NONE
    /// REPLACE
    /// REPLACE_BY_TIMEOUT_SUBSTITUTION_VALUE
    /// </summary>
    public enum HandleTimeoutEnum
    {
        /// <summary>
        /// NONE is 0, so an unset field reads as NONE.
        /// </summary>
        NONE,
        REPLACE,
        REPLACE_BY_TIMEOUT_SUBSTITUTION_VALUE,
    }
}
