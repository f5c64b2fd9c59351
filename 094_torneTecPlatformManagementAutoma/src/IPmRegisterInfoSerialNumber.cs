/*
 * Declares a settable serial number as an int, hidden from COM by ComVisible(false), while
 * IPmRecentHardwareItem reports a serial number as a string.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573, SA1608
    [ComVisible(false), Description("IPmRegisterInfoSerialNumber Interface")]
    public interface IPmRegisterInfoSerialNumber
    {
        int SerialNumber { get; set; }
    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
