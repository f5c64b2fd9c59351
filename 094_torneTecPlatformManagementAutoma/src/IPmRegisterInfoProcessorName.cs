/*
 * Declares a readable and writable processor name string. Unlike its siblings it has no ComVisible
 * attribute, so its COM visibility falls back to the assembly-wide default.
 */
using System.ComponentModel;

namespace torneTec.PlatformManagement.Automation
{
#pragma warning disable CS1591, CS1572, CS1573, SA1608

    /// <summary>
    /// IPmRegisterInfoProcessorName Interface
    /// </summary>
    [Description("IPmRegisterInfoProcessorName Interface")]
    public interface IPmRegisterInfoProcessorName
    {
        string ProcessorName { [Description("Property to specify the processor name.")] get; set; }

    }
#pragma warning restore CS1591, CS1572, CS1573, SA1608
}
