/*
 * Lists read-only details of a processor board, such as port address, processor type, state and
 * frequencies, serial number and board version, as a dispatch interface hidden from COM.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.PlatformManagement.Automation.Internal
{
    [ComVisible(false)]
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmBoardDetailsBase Interface")]
    public interface IPmBoardDetailsBase
    {
        int PortAddress { get; }
        string ProcessorType { get; }
        /// <summary>
        /// Uses the ProcessorState enum rather than a string.
        /// </summary>
        ProcessorState ProcessorState { get; }
        double ProcessorFrequency { get; }
        int SerialNumber { get; }
        string BoardVersion { get; }
        double BusFrequency { get; }
    }
}
