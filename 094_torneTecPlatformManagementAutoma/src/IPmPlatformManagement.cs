/*
 * Defines the COM automation surface for platform management: a late-bound IDispatch interface
 * whose settings, collections and commands each name IPmPlatformManagementInternal as their
 * origin, plus a managed event interface and the delegate types its events use. Script and COM
 * clients use IPmPlatformManagement to reach the startup search switches, resynchronization and
 * Variable Observer settings, the IPmSeekedPlatforms and recent-platform collections, and the
 * commands for registration, refresh and clearing the system. Notifications flow the other way.
 * AutomationEventSource links the interface to COMEvents.IPmPlatformManagementEvents, and
 * IPmPlatformManagementEvents exposes the same notifications to .NET subscribers through the
 * delegates at the end of the file. Only declarations and attributes live here, with no state or
 * logic.
 */
using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Types.Automation;
using torneTec.ImplementationServices;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using InterlinkServices;
using torneTec.Runtime.InterfaceDefinitions;
using torneTec.PlatformManagementInterfaces;
using torneTec.ConfigurationDeskCore;
using torneTec.ConfigurationDeskCore.ProjectModel;
using torneTec.ConfigurationDeskCore.Exceptions;
using torneTec.Platform;
using torneTec.Platform.VariableTrace;
using torneTec.Platform.Exceptions;
using torneTec.PlatformManagement;
using torneTec.Runtime.InterfaceDefinitions.Trace;
using torneTec.Runtime.InterfaceDefinitions.Utility;
using torneTec.Runtime.InterfaceDefinitions.Events;

using torneTec.PlatformManagement.Automation.Internal;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// The Guid fixes the COM interface ID, and InterfaceIsIDispatch exposes the members only
    /// through late binding, so clients resolve them by name at run time; renaming a member or
    /// changing the Guid breaks existing scripts and registrations. CreatePlatformRegistrationInfo
    /// and RegisterPlatform pass registration data as plain object, so the compiler checks nothing
    /// about what is handed over. RecentPlatformConfiguration, Platforms and
    /// IsPlatformSearchFinished are read-only, and every other property has a setter.
    /// </summary>
    [ComVisible(true)]
    [Guid("e479b87a-afb1-4f89-b7dd-ee9b8d259a2d")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [AutomationEventSource(typeof(COMEvents.IPmPlatformManagementEvents))]
    [Description("IPmPlatformManagement Interface")]
    public interface IPmPlatformManagement
    {
        /// <summary>
        /// Gets the collection of recent platforms.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        IPmRecentPlatformConfiguration RecentPlatformConfiguration { [Description("Gets the collection of recent platforms.")] get; }

        /// <summary>
        /// Enables or disables synchronization.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        bool ResynchronizationEnabled { [Description("Enables or disables synchronization.")] get; set; }

        /// <summary>
        /// Gets or sets the resynchronization rate.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        int ResynchronizationRate { [Description("Gets or sets the resynchronization rate.")] get; set; }

        /// <summary>
        /// Returns the platform collection.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        IPmSeekedPlatforms Platforms { [Description("Returns the platform collection.")] get; }

        /// <summary>
        /// Enables or disables searching for network platforms on automated startup.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        bool SeekNetworkPlatformsOnAutomatedStartup { [Description("Enables or disables searching for network platforms on automated startup.")] get; set; }

        /// <summary>
        /// Enables or disables searching for platforms on automated startup.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        bool SeekPlatformsOnAutomatedStartup { [Description("Enables or disables searching for platforms on automated startup.")] get; set; }

        /// <summary>
        /// Enable or disable searching for network platforms.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        bool SeekNetworkPlatformsOnStartup { [Description("Enable or disable searching for network platforms.")] get; set; }

        /// <summary>
        /// Enable or disable searching for platforms on startup.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        bool SeekPlatformsOnStartup { [Description("Enable or disable searching for platforms on startup.")] get; set; }

        /// <summary>
        /// Return True if the search has finished. Otherwise, return False.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        bool IsPlatformSearchFinished { [Description("Returns True if the search has finished. Otherwise, returns False.")] get; }

        /// <summary>
        /// Enables or disables Variable Observer.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        bool VariableObserverEnabled { [Description("Enables or disables Variable Observer.")] get; set; }

        /// <summary>
        /// Gets the VariableObserver update rate
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        VariableObserverRates VariableObserverRate { [Description("Gets the VariableObserver update rate")] get; [Description("Sets the VariableObserver update rate. ")] set; }

        ///<summary>
        ///Enable or disable balancing of connected parameters only. 
        ///<summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        bool BalanceConnectedParametersOnly { [Description("Enable or disable balancing of connected parameters only.")] get; set; }

        /// <summary>
        /// Enable or disable displaying of platform message dialogs.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        bool DisplayPlatformMessageDialogs { [Description("Enable or disable displaying of platform message dialogs.")] get; set; }

        /// <summary>
        /// This method creates a platform registration information object.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        [Description("This method creates a platform registration information object.")]
        object CreatePlatformRegistrationInfo(PlatformType PlatformType);

        /// <summary>
        /// This method registers a platform.
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        [Description("This method registers a platform.")]
        object RegisterPlatform(object RegisterInfo);

        ///<summary>
        ///Refresh hardware connections of configured platforms.
        ///<summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        [Description("Refresh hardware connections of configured platforms.")]
        void RefreshPlatformConfiguration();

        ///<summary>
        /// Create support info file
        /// <summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        [Description("Create support info file")]
        void CreateSupportInfoFile();

        /// <summary>
        /// Gets or sets the API version
        /// </summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        AutomationAPIVersion PlatformAutomationAPIVersion { get; set; }

        ///<summary>
        /// Disconnects and connects the hardware with ConfigurationDesk.
        /// <summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        void RefreshInterfaceConnections(bool ForceDriverReset);

        ///<summary>
        /// Clear the current system.
        /// <summary>
        [MethodOrigin(typeof(IPmPlatformManagementInternal))]
        void ClearSystem(bool ForceDriverReset);
    }

    /// <summary>
    /// ComEventInterfaceAttribute pairs this managed interface with the COM source interface
    /// COMEvents.IPmPlatformManagementEvents and with IPmPlatformManagementEvents_EventProvider,
    /// the type that turns adding and removing a handler into connection-point subscriptions. The
    /// same source interface is named in AutomationEventSource on IPmPlatformManagement, so both
    /// attributes have to change together.
    /// </summary>
    [ComEventInterface(typeof(COMEvents.IPmPlatformManagementEvents), typeof(IPmPlatformManagementEvents_EventProvider))]
    public interface IPmPlatformManagementEvents
    {
        /// <summary>
        /// Eleven events, from PlatformAdded through RealTimeApplicationPaused, hand the affected
        /// platform to their handlers; the delegate types are declared at the end of this file.
        /// </summary>
        event PlatformManagement.Automation.IPmPlatformManagementEvents_PlatformAdded_EventHandler PlatformAdded;
        event PlatformManagement.Automation.IPmPlatformManagementEvents_PlatformRemoving_EventHandler PlatformRemoving;
        event PlatformManagement.Automation.IPmPlatformManagementEvents_PlatformConnected_EventHandler PlatformConnected;
        /// <summary>
        /// PlatformPlugged and PlatformUnplugged are separate events from PlatformConnected and
        /// PlatformDisconnected, so a handler that watches only one pair will not see the other.
        /// </summary>
        event PlatformManagement.Automation.IPmPlatformManagementEvents_PlatformDisconnected_EventHandler PlatformDisconnected;
        event PlatformManagement.Automation.IPmPlatformManagementEvents_PlatformPlugged_EventHandler PlatformPlugged;
        event PlatformManagement.Automation.IPmPlatformManagementEvents_PlatformUnplugged_EventHandler PlatformUnplugged;
        /// <summary>
        /// The five real-time application events follow, and each passes the platform, not the
        /// application, as its only argument.
        /// </summary>
        event PlatformManagement.Automation.IPmPlatformManagementEvents_RealTimeApplicationLoaded_EventHandler RealTimeApplicationLoaded;
        event PlatformManagement.Automation.IPmPlatformManagementEvents_RealTimeApplicationUnloaded_EventHandler RealTimeApplicationUnloaded;
        event PlatformManagement.Automation.IPmPlatformManagementEvents_RealTimeApplicationStarted_EventHandler RealTimeApplicationStarted;
        event PlatformManagement.Automation.IPmPlatformManagementEvents_RealTimeApplicationStopped_EventHandler RealTimeApplicationStopped;
        event PlatformManagement.Automation.IPmPlatformManagementEvents_RealTimeApplicationPaused_EventHandler RealTimeApplicationPaused;
        /// <summary>
        /// InterfaceConnectionRefreshing and InterfaceConnectionRefreshed carry no argument, so a
        /// handler learns only that a refresh of interface connections is under way or done, not
        /// which platform it concerns.
        /// </summary>
        event PlatformManagement.Automation.IPmPlatformManagementEvents_InterfaceConnectionRefreshing_EventHandler InterfaceConnectionRefreshing;
        event PlatformManagement.Automation.IPmPlatformManagementEvents_InterfaceConnectionRefreshed_EventHandler InterfaceConnectionRefreshed;
        /// <summary>
        /// PlatformSearchFinished also has no argument; the IsPlatformSearchFinished property on
        /// IPmPlatformManagement can be read instead by clients that do not handle this event.
        /// </summary>
        event PlatformManagement.Automation.IPmPlatformManagementEvents_PlatformSearchFinished_EventHandler PlatformSearchFinished;
    }

    #region Event delegate signatures

    /// <summary>
    /// The Platform argument is typed Object so it can cross the COM boundary late-bound; a handler
    /// has to cast or query it for the concrete platform interface before using its members.
    /// </summary>
    public delegate void IPmPlatformManagementEvents_PlatformAdded_EventHandler(Object Platform);
    public delegate void IPmPlatformManagementEvents_PlatformRemoving_EventHandler(Object Platform);
    public delegate void IPmPlatformManagementEvents_PlatformConnected_EventHandler(Object Platform);
    public delegate void IPmPlatformManagementEvents_PlatformDisconnected_EventHandler(Object Platform);
    public delegate void IPmPlatformManagementEvents_PlatformPlugged_EventHandler(Object Platform);
    public delegate void IPmPlatformManagementEvents_PlatformUnplugged_EventHandler(Object Platform);
    /// <summary>
    /// The real-time application delegates keep the same single Object parameter as the platform
    /// delegates, so one handler method with that signature can serve any of them.
    /// </summary>
    public delegate void IPmPlatformManagementEvents_RealTimeApplicationLoaded_EventHandler(Object Platform);
    public delegate void IPmPlatformManagementEvents_RealTimeApplicationUnloaded_EventHandler(Object Platform);
    public delegate void IPmPlatformManagementEvents_RealTimeApplicationStarted_EventHandler(Object Platform);
    public delegate void IPmPlatformManagementEvents_RealTimeApplicationStopped_EventHandler(Object Platform);
    public delegate void IPmPlatformManagementEvents_RealTimeApplicationPaused_EventHandler(Object Platform);
    /// <summary>
    /// These three delegates are parameterless and serve the refresh and search notifications, so a
    /// handler method that declares any parameter will not bind to them.
    /// </summary>
    public delegate void IPmPlatformManagementEvents_InterfaceConnectionRefreshing_EventHandler();
    public delegate void IPmPlatformManagementEvents_InterfaceConnectionRefreshed_EventHandler();
    public delegate void IPmPlatformManagementEvents_PlatformSearchFinished_EventHandler();
    #endregion
}
