using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;
using torneTec.PlatformManagement.Automation.COMEvents.Internal;

namespace torneTec.PlatformManagement.Automation.COMEvents
{
    /// <summary>
    /// The platform management events.
    /// </summary>
    [System.ComponentModel.Description("The platform management events.")]
    [ComVisible(true)]
    [Guid("9b14b35d-7f9b-40d6-9f5c-442afb5014ff")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmPlatformManagementEvents
    {
        /// <summary>
        /// The interface connection has been refreshed.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("The interface connection has been refreshed.")]
        [DispId(10)]
        void InterfaceConnectionRefreshed();

        /// <summary>
        /// Refreshes the interface connection.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("Refreshes the interface connection.")]
        [DispId(11)]
        void InterfaceConnectionRefreshing();

        /// <summary>
        /// The specified platform was added.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("The specified platform was added.")]
        [DispId(4)]
        void PlatformAdded(object Platform);

        /// <summary>
        /// The specified platform has changed state to connected.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("The specified platform has changed state to connected.")]
        [DispId(5)]
        void PlatformConnected(object Platform);

        /// <summary>
        /// The specified platform has changed state to disconnected.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("The specified platform has changed state to disconnected.")]
        [DispId(6)]
        void PlatformDisconnected(object Platform);

        /// <summary>
        /// The specified platform has changed state to plugged.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("The specified platform has changed state to plugged.")]
        [DispId(7)]
        void PlatformPlugged(object Platform);

        /// <summary>
        /// Removes the specified platform.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("Removes the specified platform.")]
        [DispId(3)]
        void PlatformRemoving(object Platform);

        /// <summary>
        /// The platform search has finished.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("The platform search has finished.")]
        [DispId(14)]
        void PlatformSearchFinished();

        /// <summary>
        /// The specified platform has changed state to unplugged.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("The specified platform has changed state to unplugged.")]
        [DispId(8)]
        void PlatformUnplugged(object Platform);

        /// <summary>
        /// The specified platform has loaded a real-time application.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("The specified platform has loaded a real-time application.")]
        [DispId(12)]
        void RealTimeApplicationLoaded(object Platform);

        /// <summary>
        /// The specified platform paused the real-time application.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("The specified platform paused the real-time application.")]
        [DispId(17)]
        void RealTimeApplicationPaused(object Platform);

        /// <summary>
        /// The specified platform has started the real-time application.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("The specified platform has started the real-time application.")]
        [DispId(15)]
        void RealTimeApplicationStarted(object Platform);

        /// <summary>
        /// The specified platform has stopped the real-time application.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("The specified platform has stopped the real-time application.")]
        [DispId(13)]
        void RealTimeApplicationStopped(object Platform);

        /// <summary>
        /// The specified platform unloaded a real-time application.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(IPmPlatformManagementEventsInternal))]
        [System.ComponentModel.Description("The specified platform unloaded a real-time application.")]
        [DispId(16)]
        void RealTimeApplicationUnloaded(object Platform);
    }
}
