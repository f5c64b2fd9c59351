namespace torneTec.PlatformManagement.Automation {
    using torneTec.Common.Types.InterfaceGenerator;
    using torneTec.PlatformManagement.Automation.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    ///<summary>
    /// IPmControllableRealTimeApplicationInternal Interface
    ///</summary>
    [Description("IPmControllableRealTimeApplicationInternal Interface")]
    [Guid("32a1bb2e-f655-43f0-b100-943c43cc85ee")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmControllableRealTimeApplication {

        ///<summary>
        /// Starts the execution of the real-time application.
        ///</summary>
        [MethodOrigin(typeof(IPmControllableRealTimeApplicationInternal))]
        void Start();

        ///<summary>
        /// Stops the execution of the real-time application.
        ///</summary>
        [MethodOrigin(typeof(IPmControllableRealTimeApplicationInternal))]
        void Stop();

        ///<summary>
        /// Unloads the real-time application without any preceding actions.
        ///</summary>
        [MethodOrigin(typeof(IPmControllableRealTimeApplicationInternal))]
        void Unload();

        ///<summary>
        /// Returns the the real-time applications in the collection.
        ///</summary>
        [MethodOrigin(typeof(IPmControllableRealTimeApplicationInternal))]
        IPmApplicationParts ApplicationParts { get; }

        ///<summary>
        /// Returns the state of the real-time application.
        ///</summary>
        [MethodOrigin(typeof(IPmControllableRealTimeApplicationInternal))]
        ApplicationState State { get; }

        ///<summary>
        /// Returns the fullpath of the real-time application on the file system, if it exists.
        ///</summary>
        [MethodOrigin(typeof(IPmRealTimeApplicationBase))]
        string FullPath { get; }

        ///<summary>
        /// Returns the name of the real-time application.
        ///</summary>
        [MethodOrigin(typeof(IPmRealTimeApplicationBase))]
        string Name { get; }

        ///<summary>
        /// Returns the build datetime.
        ///</summary>
        [MethodOrigin(typeof(IPmRealTimeApplicationBase))]
        DateTime BuildDateTime { get; }

        /// <summary>
        /// Returns the supported property collection of the realtimeapplication properties.
        /// </summary>
        [MethodOrigin(typeof(IPmRealTimeApplicationBase))]
        IPmProperties Properties {
            // Only this member has an accessor-level Description. The other members on this
            // interface have none, so help shows only this text.
            [Description("Gets the supported property collection of the realtimeapplication properties.")]
            get;
        }
    }
}
