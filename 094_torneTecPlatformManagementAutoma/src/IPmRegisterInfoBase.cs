/*
 * Exposes the PlatformType of an object as get-only, unlike the other single-property
 * IPmRegisterInfo interfaces, which all allow setting. ComVisible(false) keeps it out of COM.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573, SA1608
    [ComVisible(false), Description("IPmRegisterInfoBase Interface")]
    public interface IPmRegisterInfoBase
    {
        PlatformType Type { [Description("Returns the type of the platform.")] get; }
    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
