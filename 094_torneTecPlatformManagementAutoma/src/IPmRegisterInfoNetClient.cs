/*
 * Declares a readable and writable NetClient string, and ComVisible(false) keeps the interface out
 * of COM type information.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573, SA1608
    [ComVisible(false), Description("IPmRegisterInfoConnection Interface")]
    public interface IPmRegisterInfoNetClient
    {
        string NetClient { get; set; }
    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
