/*
 * Declares a readable and writable alias name, kept out of COM type information by
 * ComVisible(false).
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573, SA1608
    [ComVisible(false), Description("IPmRegisterInfoAlias Interface")]
    public interface IPmRegisterInfoAlias
    {
        string AliasName { get; set; }
    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
