using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;
using torneTec.PlatformManagement.Automation.COMEvents;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// The IPmPlatformManagement interface provides all properties and methods
    /// to handle the platform management stuff.
    /// </summary>
    [Description("IPmPlatformManagement Interface")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmPlatformManagement", ComInterfaceType.InterfaceIsIDispatch)]
    [AutomationEventSource(typeof(IPmPlatformManagementEvents))]
    [ComVisible(false)]
    public interface IPmPlatformManagementInternal
    {
        /// <summary>
        /// Returns the collection of activitied platforms of the active experiment on the host PC and the activated plaform instances in the experiment
        /// </summary>
        /// <value>
        /// Collection of all currently activated platforms of the active experiment.
        /// </value>
        IPmSeekedPlatforms Platforms { [Description("Returns the platform collection.")] get; }

        /// <summary>
        /// Gets or sets a value indicating whether cyclic resynchronization is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if cyclic resynchronization is enabled; otherwise, <c>false</c>.
        /// </value>
        bool ResynchronizationEnabled { [Description("Enables or disables synchronization.")] get; set; }

        /// <summary>
        /// Gets or sets the resynchronization rate.
        /// </summary>
        /// <value>
        /// The resynchronization rate.
        /// </value>
        int ResynchronizationRate { [Description("Gets or sets the resynchronization rate.")] get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the balance task balances only the conected parameters.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the balance task balances only the conected parameters; otherwise, <c>false</c>.
        /// </value>
        bool BalanceConnectedParametersOnly { [Description("Enable or disable balancing of connected parameters only.")] get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to search for network platforms on startup..
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance seeks network platforms on startup; otherwise, <c>false</c>.
        /// </value>
        bool SeekNetworkPlatformsOnStartup { [Description("Enable or disable searching for network platforms.")] get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to seek platforms on startup.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance should seek platforms on startup; otherwise, <c>false</c>.
        /// </value>
        bool SeekPlatformsOnStartup { [Description("Enable or disable searching for platforms on startup.")] get; set; }

        /// <summary>
        /// Gets a value indicating whether the search for platforms is finished.
        /// </summary>
        /// <value>
        ///   <c>true</c> if the search for platforms is finished; otherwise, <c>false</c>.
        /// </value>
        bool IsPlatformSearchFinished { [Description("Returns True if the search has finished. Otherwise, returns False.")] get; }

        /// <summary>
        /// Refreshes the hardware configuration of all configured platforms.
        /// </summary>
        [Description("Refresh hardware connections of configured platforms.")]
        void RefreshPlatformConfiguration();

        /// <summary>
        /// Creates a platform registration information object for the specified PlatformType object and return it as an object. The registration info is customized by client.
        /// </summary>
        /// <param name="PlatformType">Type of the platform.</param>
        /// <returns>
        /// The platform registration information object.
        /// </returns>
        [Description("This method creates a platform registration information object.")]
        object CreatePlatformRegistrationInfo(PlatformType PlatformType);

        /// <summary>
        /// Registers a platform using a platform registration information structure.
        /// </summary>
        /// <param name="RegisterInfo">The platform registration information structure.</param>
        /// <returns>
        /// The regsitered platform object.
        /// </returns>
        [Description("This method registers a platform.")]
        object RegisterPlatform(object RegisterInfo);

        /// <summary>
        /// This method creates a support info file which could be send to torneTec service.
        /// </summary>
        [Description("Create support info file")]
        void CreateSupportInfoFile();

        /// <summary>
        /// Gets or sets a value indicating whether to show platform message dialogs.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance should show platform message dialogs; otherwise, <c>false</c>.
        /// </value>
        bool DisplayPlatformMessageDialogs { [Description("Enable or disable displaying of platform message dialogs.")] get; set; }

        /// <summary>
        /// Gets the collection of recent platform configurations.
        /// </summary>
        /// <value>
        /// The collection of recent platform configurations.
        /// </value>
        IPmRecentPlatformConfiguration RecentPlatformConfiguration { [Description("Gets the collection of recent platforms.")] get; }

        /// <summary>
        /// This method is called automatically after the PlatformManagement has been officially connected
        /// to the experiment manager. Interface connection must be closed if the simulator will be switched off. Interface connection must be opened if a simulator will be seeked and found by the gateway.
        /// </summary>
        void RefreshInterfaceConnections(bool ForceDriverReset);

        /// <summary>
        /// Clears the system from all applications of all platforms which are not of type product registered MABX and clears all standard trace variables and all standard calibration variables.
        /// </summary>
        void ClearSystem(bool ForceDriverReset);

        /// <summary>
        /// Gets the update rate of the VariableObserver.
        /// </summary>
        /// <value>
        /// The VariableObserver update rate.
        /// </value>
        VariableObserverRates VariableObserverRate { [Description("Gets the VariableObserver update rate")] get; [Description("Sets the VariableObserver update rate. ")] set; }

        /// <summary>
        /// Holds the automation API version of the platform management as an AutomationAPIVersion
        /// value, readable and writable. It is the only member of this interface whose accessors
        /// carry no Description attribute.
        /// </summary>
        AutomationAPIVersion PlatformAutomationAPIVersion { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether search platforms on automated startup.
        /// </summary>
        /// <value>
        ///   <c>true</c> if search platforms on automated startup; otherwise, <c>false</c>.
        /// </value>
        bool SeekPlatformsOnAutomatedStartup { [Description("Enables or disables searching for platforms on automated startup.")] get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether search network platforms on automated startup.
        /// </summary>
        /// <value>
        ///   <c>true</c> if search network platforms on automated startup; otherwise, <c>false</c>.
        /// </value>
        bool SeekNetworkPlatformsOnAutomatedStartup { [Description("Enables or disables searching for network platforms on automated startup.")] get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether enable the Variable Observer.
        /// </summary>
        /// <value>
        ///   <c>true</c> if enable the Variable Observer; otherwise, <c>false</c>.
        /// </value>
        bool VariableObserverEnabled { [Description("Enables or disables Variable Observer.")] get; set; }
    }
}
