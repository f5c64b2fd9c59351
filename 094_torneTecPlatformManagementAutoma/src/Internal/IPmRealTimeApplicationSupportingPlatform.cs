using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// The IPmRealTimeApplicationSupportingPlatform interface allows to detect whether a platform supports simple real-time applications.
    /// Platforms which support this interface, can load real-time applications without any parameters.
    /// </summary>
    [Description("IPmRealTimeApplicationSupportingPlatform Interface")]
    [ComVisible(false)]
    public interface IPmRealTimeApplicationSupportingPlatform
    {
        /// <summary>
        /// Loads a real-time application on a platform which supports simple real-time applications.
        /// </summary>
        /// <param name="ApplicationFullPath">Full canonical path to the real-time application which should be loaded</param>
        void LoadRealtimeApplication(string ApplicationFullPath);

        /// <summary>
        /// Stops the real-time platform.
        /// </summary>
        void StopRTP();

        /// <summary>
        /// Gets the currently loaded real-time application.
        /// </summary>
        /// <value>
        /// The currently loaded real-time application.
        /// </value>
        IPmRealTimeApplication RealTimeApplication { get; }

    }
}
