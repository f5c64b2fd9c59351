/*
 * Declares a settable integer port address, hidden from COM by ComVisible(false). As a signed int
 * it admits any value in that range, including negatives, unless an implementation checks it.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573, SA1608

    /// <summary>
    /// IPmRegisterInfoPortAddress Interface
    /// </summary>
    [ComVisible(false), Description("IPmRegisterInfoPortAddress Interface")]
    public interface IPmRegisterInfoPortAddress
    {
        int PortAddress { [Description("Gets or sets the port address.")] get; set; }
    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
