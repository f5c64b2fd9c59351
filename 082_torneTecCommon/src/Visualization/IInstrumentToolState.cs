using System.Runtime.InteropServices;

namespace torneTec.Common.Visualization
{
    /// <summary>
    /// Functionality and properties of the state of an Instrumnet Tool for Visualization
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInstrumentToolState
    {
        /// <summary>
        /// Indicates whether the SD acquisition is running.
        /// </summary>
        bool MeasurementRunning { get; }

        /// <summary>
        /// Indicates whether the synchronization is enabled.
        /// </summary>
        bool SyncCursorEnabled { get; set; }

        /// <summary>
        /// Position of the sync cursor.
        /// </summary>
        double SyncCursorPosition { get; set; }

        /// <summary>
        /// Indiactes whether it make sense to request time values under the current conditions
        /// </summary>
        bool TimeCursorAllowed { get; }
    }
}
