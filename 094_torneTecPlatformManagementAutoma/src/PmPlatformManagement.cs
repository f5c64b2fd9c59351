/*
 * Declares an abstract, COM-visible base class whose members are all abstract, so a derived class
 * must supply every property, event and method, and nothing here holds state or fixes a call
 * order. The attributes turn off the generated class interface and make IPmPlatformManagement the
 * default COM interface. They also register IPmPlatformManagementEvents as the source interface,
 * so COM clients receive the events declared below through that interface's connection point.
 */
using torneTec.PlatformManagement.Automation.COMEvents;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// PmPlatformmanagement class implements the IPmPlatformManagement automation interface and provides
    /// easy to use automation functionality to access platform configuration and platform access related functionality of the torneTec PlatformManagement tool.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(COMEvents.IPmPlatformManagementEvents))]
    [ComDefaultInterface(typeof(IPmPlatformManagement))]
    [ComVisible(true)]
    public abstract class PmPlatformManagement : IPmPlatformManagement, IPmPlatformManagementEvents
    {
        public abstract bool BalanceConnectedParametersOnly { get; set; }

        public abstract bool DisplayPlatformMessageDialogs { get; set; }

        /// <summary>
        /// Read-only to callers: with no setter, only the implementing class can change it. The
        /// PlatformSearchFinished event is declared next to it.
        /// </summary>
        public abstract bool IsPlatformSearchFinished { get; }

        public abstract AutomationAPIVersion PlatformAutomationAPIVersion { get; set; }

        /// <summary>
        /// Read-only, so callers can get the collection object but cannot replace it.
        /// RecentPlatformConfiguration works the same way.
        /// </summary>
        public abstract IPmSeekedPlatforms Platforms { get; }

        public abstract IPmRecentPlatformConfiguration RecentPlatformConfiguration { get; }

        public abstract bool ResynchronizationEnabled { get; set; }

        /// <summary>
        /// A plain int with no range check at this level, so any limits on the rate are left to the
        /// implementing class.
        /// </summary>
        public abstract int ResynchronizationRate { get; set; }

        public abstract bool SeekNetworkPlatformsOnAutomatedStartup { get; set; }

        public abstract bool SeekNetworkPlatformsOnStartup { get; set; }

        public abstract bool SeekPlatformsOnAutomatedStartup { get; set; }

        public abstract bool SeekPlatformsOnStartup { get; set; }

        public abstract bool VariableObserverEnabled { get; set; }

        /// <summary>
        /// Typed as the VariableObserverRates enum rather than an int, unlike
        /// ResynchronizationRate, so callers choose from fixed values.
        /// </summary>
        public abstract VariableObserverRates VariableObserverRate { get; set; }

        /// <summary>
        /// For COM clients, each event is matched by name to a method of the source interface given
        /// in ComSourceInterfaces, so renaming an event here breaks that link.
        /// </summary>
        public abstract event IPmPlatformManagementEvents_InterfaceConnectionRefreshed_EventHandler InterfaceConnectionRefreshed;

        public abstract event IPmPlatformManagementEvents_InterfaceConnectionRefreshing_EventHandler InterfaceConnectionRefreshing;

        public abstract event IPmPlatformManagementEvents_PlatformAdded_EventHandler PlatformAdded;

        public abstract event IPmPlatformManagementEvents_PlatformConnected_EventHandler PlatformConnected;

        public abstract event IPmPlatformManagementEvents_PlatformDisconnected_EventHandler PlatformDisconnected;

        public abstract event IPmPlatformManagementEvents_PlatformPlugged_EventHandler PlatformPlugged;

        public abstract event IPmPlatformManagementEvents_PlatformRemoving_EventHandler PlatformRemoving;

        public abstract event IPmPlatformManagementEvents_PlatformSearchFinished_EventHandler PlatformSearchFinished;

        public abstract event IPmPlatformManagementEvents_PlatformUnplugged_EventHandler PlatformUnplugged;

        public abstract event IPmPlatformManagementEvents_RealTimeApplicationLoaded_EventHandler RealTimeApplicationLoaded;

        public abstract event IPmPlatformManagementEvents_RealTimeApplicationPaused_EventHandler RealTimeApplicationPaused;

        public abstract event IPmPlatformManagementEvents_RealTimeApplicationStarted_EventHandler RealTimeApplicationStarted;

        public abstract event IPmPlatformManagementEvents_RealTimeApplicationStopped_EventHandler RealTimeApplicationStopped;

        public abstract event IPmPlatformManagementEvents_RealTimeApplicationUnloaded_EventHandler RealTimeApplicationUnloaded;

        public abstract void ClearSystem(bool ForceDriverReset);
        /// <summary>
        /// Returns object rather than a typed interface, so callers must cast the result to
        /// whatever type the implementation creates.
        /// </summary>
        public abstract object CreatePlatformRegistrationInfo(PlatformType PlatformType);
        public abstract void CreateSupportInfoFile();
        public abstract void RefreshInterfaceConnections(bool ForceDriverReset);
        public abstract void RefreshPlatformConfiguration();
        /// <summary>
        /// Both the parameter and the return value are object, so this declaration checks no types
        /// and leaves validation of RegisterInfo to the derived class.
        /// </summary>
        public abstract object RegisterPlatform(object RegisterInfo);
    }
}
