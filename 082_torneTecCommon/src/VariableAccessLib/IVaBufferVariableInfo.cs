using System;
using torneTec.Common.MeasurementConfiguration;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// A collection of additional functions to query characteristics of buffer variables.
    /// </summary>
    [ComVisible(true)]
    [Guid("36BE671A-3E71-43CB-81B0-D74D5ADB6421")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaBufferVariableInfo
    {
        /// <summary>
        /// Gets the signal related to this buffer variable.
        /// </summary>
        /// <value>The signal related to this buffer variable.</value>
        ISignal Signal { get; }


        /// <summary>
        /// Gets the collection of rasters, that are available for the signal states of this buffer variable.
        /// </summary>
        /// <value>The available rasters.</value>
        IRasters AvailableRasters { get; }


        /// <summary>
        /// Gets the collection of rasters, that are used for the signal states of this buffer variable.
        /// </summary>
        /// <value>The used rasters.</value>
        IRasters UsedRasters { get; }


        /// <summary>
        /// Gets the complete time range fot this buffer.
        /// </summary>
        /// <value>The complete time range.</value>
        /// <remarks>
        /// The trigger point is at the time: 0.0.
        /// </remarks>
        IVaRange CompleteTimeRange { get; }

        /// <summary>
        /// Gets the variable info for the specified raster.
        /// </summary>
        /// <param name="raster">The raster. Must be a member of the <see cref="AvailableRasters"/>.</param>
        /// <returns>The variable info for the specified raster, or null if no variable info is available
        /// for the specified raster.</returns>
        IVaVariableInfo GetVariableInfo([In] IRaster raster);

    }
}
