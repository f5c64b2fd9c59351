using System.Runtime.InteropServices;

namespace torneTec.Common.Visualization
{
    /// <summary>
    /// Functionality to support the initalization for an InstrumentTool for Visualization
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInstrumentToolStateInit
    {
        /// <summary>
        /// Connects the Instrument Tool to the SD object
        /// </summary>
        void Connect();

        /// <summary>
        /// Disconnects the instrument Tool form the SD object
        /// </summary>
        void Disconnect();    
    }
}
