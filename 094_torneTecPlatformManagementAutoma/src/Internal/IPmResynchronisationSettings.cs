using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Description of IPmResynchronisationSettings.
    /// </summary>
    [Description("IPmResynchronisationSettings Interface")]
    [ComVisible(false)]
    public interface IPmResynchronisationSettings
    {
        /// <summary>
        /// Controls local resynchronization if the global resynchonization is enabled.
        /// </summary>
        [Description("Gets or sets the platform's local resynchonization when global resynchonization is enabled.")]
        bool EnableResynchronizePlatform { get; set; }

        /// <summary>
        /// Enables/disables this platform / device(sub platform).
        /// </summary>
        [Description("Enables / disables the platform / device.")]
        bool EnablePlatform { get; set; }
    }

}
