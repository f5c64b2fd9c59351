namespace torneTec.PlatformManagement.Automation {
    using torneTec.Common.Types.InterfaceGenerator;
    using torneTec.PlatformManagement.Automation.Internal;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    ///<summary>
    /// Interface for accessing an application part.
    ///</summary>
    [Description("Interface for accessing an application part.")]
    [Guid("ef77695f-c835-459e-b8f5-1a35e86ab761")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmApplicationPart {

        ///<summary>
        /// Returns the application part ID generated at compile time.
        ///</summary>
        [MethodOrigin(typeof(IPmApplicationPartInternal))]
        string ID {
            // The text sits on the getter, not on the property. Script help therefore reads it
            // from the accessor. The same holds for every accessor-level Description in these
            // files.
            [Description("Gets the application part ID generated at compile time.")]
            get;
        }

        ///<summary>
        /// Returns the IP address of the processing unit running the application part.
        ///</summary>
        [MethodOrigin(typeof(IPmApplicationPartInternal))]
        string IPAddress {
            // Returned as a string, so the caller gets the address as text. Nothing in this
            // contract fixes its format.
            [Description("Gets the IP address of the processing unit running the application part.")]
            get;
        }

        ///<summary>
        /// Returns the name of the real-time application.
        ///</summary>
        [MethodOrigin(typeof(IPmApplicationPartInternal))]
        string Name {
            // This reads the same way as the real-time application name, but here it is reached
            // through a single application part.
            [Description("Gets the name of the real-time application.")]
            get;
        }

        ///<summary>
        /// Returns the supported property collection of the realtimeapplication properties.
        ///</summary>
        [MethodOrigin(typeof(IPmApplicationPartInternal))]
        IPmProperties Properties {
            // The collection is typed as IPmProperties, so scripts see only what that interface
            // exposes.
            [Description("Gets the supported property collection of the realtimeapplication properties.")]
            get;
        }

        ///<summary>
        /// Returns the run-time ID of the application part generated during application load.
        ///</summary>
        [MethodOrigin(typeof(IPmApplicationPartInternal))]
        uint RuntimeID {
            // A uint crosses COM as an unsigned 32-bit value. Unlike ID, which comes from compile
            // time, this ID is created when the application loads.
            [Description("Gets the run-time ID of the application part generated during application load.")]
            get;
        }

        ///<summary>
        /// Returns the state of the real-time application.
        ///</summary>
        [MethodOrigin(typeof(IPmApplicationPartInternal))]
        ApplicationState State {
            // ApplicationState is the same enum that IPmControllableRealTimeApplication.State
            // returns.
            [Description("Gets the state of the real-time application.")]
            get;
        }
    }
}
