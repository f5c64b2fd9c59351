namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// DEFAULT
    /// EXTERNAL_REPLACEMENT
    /// IGNORE
    /// INVALID
    /// NONE
    /// SATURATE
    /// </summary>
    public enum HandleOutOfRangeEnum
    {
        /// <summary>
        /// DEFAULT is 0; NONE is a separate member at 4, so an unset field is not NONE.
        /// </summary>
        DEFAULT,
        EXTERNAL_REPLACEMENT,
        IGNORE,
        INVALID,
        NONE,
        SATURATE,
    }
}
