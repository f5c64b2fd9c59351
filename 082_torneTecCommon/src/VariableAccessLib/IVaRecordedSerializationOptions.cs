using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// An object that provides a collection of options that can be used during the serialization of recorded variables.
    /// </summary>
    [ComVisible(true)]
    [Guid("06FBA1A4-77D0-4541-BFD1-D5606F29FCB3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaRecordedSerializationOptions
    {
        /// <summary>
        /// Gets and Sets the start time of the measurement.
        /// </summary>
        /// <remarks>
        /// The start time must be within the time range of the measurement file.
        /// Setting a negative startTime results in an exception.
        /// By default, <see cref="StartTime"/> is set to 0, i.e. the variable values are retrieved
        /// from the beginning of the measurement file.
        /// </remarks>
        double StartTime { get; set; }

        /// <summary>
        /// Gets and Sets the stop time of the measurement.
        /// </summary>
        /// <remarks>
        /// The stop time must be within the time range of the measurement file.
        /// Setting a negative startTime results in an exception.
        /// By default, <see cref="StopTime"/> is set to NaN, i.e. the variable values are retrieved
        /// until the measurement file ends.
        /// </remarks>
        double StopTime { get; set; }

    }
}
