using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Description of IPmSimpleFlightRecorderSupportingPlatform.
    /// </summary>
    [Description("IPmSimpleFlightRecorderSupportingPlatform Interface")]
    [ComVisible(false)]
    public interface IPmSimpleFlightRecorderSupportingPlatform
    {
        /// <summary>
        /// Clears the real-time application (RTA) from the platform's flash memory.
        /// </summary>
        [Description("Clears the real-time application from the flash memory.")]
        void ClearFlashApplicationMemory();

        /// <summary>
        /// Clears the whole flight recorder from the platform's flash memory.
        /// </summary>
        [Description("Clears the flight recorder from the flash memory.")]
        void ClearFlightRecorderMemory();

        /// <summary>
        /// Clears all nonvolatile data from the platform's flash memory.
        /// </summary>
        [Description("Clears the nonvolatile data from the flash memory.")]
        void ClearNonvolatileData();
    }
}
