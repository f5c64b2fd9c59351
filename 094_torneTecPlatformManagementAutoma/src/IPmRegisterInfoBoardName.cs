/*
 * Declares a readable and writable board name string, hidden from COM by ComVisible(false).
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573, SA1608
    [ComVisible(false), Description("IPmRegisterInfoBoardName Interface")]
    public interface IPmRegisterInfoBoardName
    {
        string BoardName { get; set; }
    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
