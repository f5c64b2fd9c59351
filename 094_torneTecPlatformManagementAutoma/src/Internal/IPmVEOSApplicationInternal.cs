using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Represents the VEOS runtime environment.
    /// </summary>
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmVEOSApplication", System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "This way this interface is declared is normal.")]
    [BaseInterfaces("IPmRealTimeApplicationBase")]
    [Description("IPmVEOSApplicationInternal Interface")]
    internal interface IPmVEOSApplicationInternal
    {
        #region Methods and Properties
        /// <summary>
        /// Returns the state of the offline simulation application.
        /// </summary>
        ApplicationState State { [Description("Gets the state of the offline simulation application.")] get; }

        /// <summary>
        /// Starts the offline simulation application.
        /// </summary>
        [Description("Starts the offline simulation application.")]
        void Start();

        /// <summary>
        /// Stops the offline simulation application
        /// </summary>
        [Description("Stops the offline simulation application")]
        void Stop();

        /// <summary>
        /// Unloads the offline simulation application.
        /// </summary>
        [Description("Unloads the offline simulation application.")]
        void Unload();

        /// <summary>
        /// Pauses the offline simulation application.
        /// </summary>
        [Description("Pauses the offline simulation application.")]
        void Pause();

        /// <summary>
        /// Steps through the offline simulation application.
        /// </summary>
        [Description("Steps through the offline simulation application.")]
        void SingleStep();

        /// <summary>
        /// Returns the application parts of the offline simulation application.
        /// </summary>
        IPmApplicationParts ApplicationParts { get; }

        #endregion
    }
}
