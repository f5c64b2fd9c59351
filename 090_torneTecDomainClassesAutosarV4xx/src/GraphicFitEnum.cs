namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0 und des Graphics File Format for System Interface Documentation Version 1.0.1:
    /// AS_IS
    /// FIT_TO_PAGE
    /// FIT_TO_TEXT
    /// LIMIT_TO_PAGE
    /// LIMIT_TO_TEXT
    /// ROTATE_180
    /// ROTATE_180_LIMIT_TO_TEXT
    /// ROTATE_90_CCW
    /// ROTATE_90_CCW_FIT_TO_TEXT
    /// ROTATE_90_CCW_LIMIT_TO_TEXT
    /// ROTATE_90_CW
    /// ROTATE_90_CW_FIT_TO_TEXT
    /// ROTATE_90_CW_LIMIT_TO_TEXT
    /// </summary>
    public enum GraphicFitEnum
    {
        /// <summary>
        /// AS_IS is 0 and is what an unset fit reads as; the rotation names are whole values, not
        /// flags, and cannot be combined.
        /// </summary>
        AS_IS,
        FIT_TO_PAGE,
        FIT_TO_TEXT,
        LIMIT_TO_PAGE,
        LIMIT_TO_TEXT,
        ROTATE_180,
        ROTATE_180_LIMIT_TO_TEXT,
        ROTATE_90_CCW,
        ROTATE_90_CCW_FIT_TO_TEXT,
        ROTATE_90_CCW_LIMIT_TO_TEXT,
        ROTATE_90_CW,
        ROTATE_90_CW_FIT_TO_TEXT,
        ROTATE_90_CW_LIMIT_TO_TEXT,
    }
}
