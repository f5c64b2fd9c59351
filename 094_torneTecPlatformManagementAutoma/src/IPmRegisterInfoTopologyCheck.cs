/*
 * Declares a settable flag for a topology check, hidden from COM by ComVisible(false). Because it
 * is a bool, it can only turn the check on or off and carries no further options.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573, SA1608

    /// <summary>
    /// IPmRegisterInfoTopologyCheck Interface
    /// </summary>
    [ComVisible(false), Description("IPmRegisterInfoTopologyCheck Interface")]
    public interface IPmRegisterInfoTopologyCheck
    {
        bool TopologyCheck { [Description("Gets or sets a value indicating whether to specify the topology check.")] get; set; }
    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
