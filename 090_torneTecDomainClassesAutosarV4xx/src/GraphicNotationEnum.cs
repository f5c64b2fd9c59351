namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0, des Debouncing of Physical Signals Document Version 1.0.0 und des Graphics File Format for System Interface Documentation Version 1.0.1:
    /// BMP
    /// EPS
    /// GIF
    /// JPG
    /// PDF
    /// PNG
    /// SVG
    /// TIFF
    /// </summary>
    public enum GraphicNotationEnum
    {
        /// <summary>
        /// BMP is 0 and is what an unset notation reads as.
        /// </summary>
        BMP,
        EPS,
        GIF,
        JPG,
        PDF,
        PNG,
        SVG,
        TIFF,
    }
}
