namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0 und des TSN AVB Document Version 1.0.0:
    /// COLOR_AWARE
    /// COLOR_BLIND
    /// </summary>
    public enum FlowMeteringColorModeEnum
    {
        /// <summary>
        /// COLOR_AWARE is 0 and is what an unset field reads as.
        /// </summary>
        COLOR_AWARE,
        COLOR_BLIND,
    }
}
