/*
 * Declares a settable MAC address string, kept from COM type information by ComVisible(false). The
 * value is free text, and the type expresses no format constraint on it.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573, SA1608

    /// <summary>
    /// IPmRegisterInfoMACAddress Interface
    /// </summary>
    [ComVisible(false), Description("IPmRegisterInfoMACAddress Interface")]
    public interface IPmRegisterInfoMACAddress
    {
        string MACAddress { [Description("Gets or sets the MAC address.")] get; set; }
    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
