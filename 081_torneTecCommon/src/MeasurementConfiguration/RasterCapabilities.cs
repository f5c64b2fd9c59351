using System.Runtime.InteropServices;

namespace torneTec.Common.MeasurementConfiguration
{
    /// <summary>
    /// Raster capabilities
    /// </summary>
    [ComVisible(true)]
    public enum RasterCapabilities
    {
        /// <summary>
        /// Raster continuous running capability
        /// </summary>
        Continuous,

        /// <summary>
        /// Raster simple triggered capability
        /// </summary>
        SimpleTriggered,

        /// <summary>
        /// Raster advanced triggered capability
        /// </summary>
        AdvancedTriggered
    }
}
