/*
 * Exposes a read-write IP address string for register information, with COM visibility turned off
 * for this interface.
 */
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmRegisterInfoIPAddress Interface")]
    public interface IPmRegisterInfoIPAddress
    {
        /// <summary>
        /// Gets or sets the IP address.
        /// </summary>
        string IPAddress
        {
            // This Description sits only on the getter, so the setter below has none.
            [System.ComponentModel.Description("Gets or sets the IP address.")]
            get;
            // Any string is accepted here, because the interface enforces no address format.
            set;
        }
    }
}
