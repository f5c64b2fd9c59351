namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0, des Operating System Document Version 1.0.0 und des Basic Software Scheduling Document Version 1.0.0:
    /// BLUEPRINT_DERIVATION_TIME
    /// CODE_GENERATION_TIME
    /// LINK_TIME
    /// POST_BUILD
    /// PRE_COMPILE_TIME
    /// SYSTEM_DESIGN_TIME
    /// </summary>
    public enum FullBindingTimeEnum
    {
        /// <summary>
        /// Alphabetical, not chronological: comparing values with less-than does not order binding
        /// times.
        /// </summary>
        BLUEPRINT_DERIVATION_TIME,
        CODE_GENERATION_TIME,
        LINK_TIME,
        POST_BUILD,
        PRE_COMPILE_TIME,
        SYSTEM_DESIGN_TIME,
    }
}
