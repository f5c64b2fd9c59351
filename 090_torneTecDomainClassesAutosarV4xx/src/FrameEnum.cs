namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0 und des Graphics File Format for System Interface Documentation Version 1.0.1:
    /// ALL
    /// BOTTOM
    /// NONE
    /// SIDES
    /// TOP
    /// TOPBOT
    /// </summary>
    public enum FrameEnum
    {
        /// <summary>
        /// ALL is 0, so an unset frame reads as ALL rather than NONE.
        /// </summary>
        ALL,
        BOTTOM,
        NONE,
        SIDES,
        TOP,
        TOPBOT,
    }
}
