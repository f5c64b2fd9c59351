using System.Runtime.InteropServices;
using System.ComponentModel;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// This is the source for the generated IPmApplicationPart interface and describes one part of
    /// a real-time application.
    /// </summary>
    [ComVisible(false)]
    [Description("Interface for accessing an application part.")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmApplicationPart", ComInterfaceType.InterfaceIsIDispatch)]
    internal interface IPmApplicationPartInternal
    {
        /// <summary>
        /// Gets the name of the real-time application.
        /// </summary>
        string Name
        {
            [Description("Gets the name of the real-time application.")]
            get;
        }

        /// <summary>
        /// Gets the state of the real-time application.
        /// </summary>
        ApplicationState State
        {
            [Description("Gets the state of the real-time application.")]
            get;
        }

        /// <summary>
        /// Gets the IP address of the processing unit running the application part.
        /// </summary>
        string IPAddress
        {
            [Description("Gets the IP address of the processing unit running the application part.")]
            get;
        }

        /// <summary>
        /// Gets the application part ID generated at compile time.
        /// </summary>
        string ID
        {
            // It is fixed at compile time, so it stays the same across loads, unlike RuntimeID.
            [Description("Gets the application part ID generated at compile time.")]
            get;
        }

        /// <summary>
        /// Gets the run-time ID of the application part generated during application load.
        /// </summary>
        uint RuntimeID
        {
            // A new value is assigned on each load, so it must not be stored across an unload and
            // reload.
            [Description("Gets the run-time ID of the application part generated during application load.")]
            get;
        }

        /// <summary>
        /// Gets the supported property collection of the realtimeapplication properties.
        /// </summary>
        IPmProperties Properties
        {
            [Description("Gets the supported property collection of the realtimeapplication properties.")]
            get;
        }
    }
}
