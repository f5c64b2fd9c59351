namespace torneTec.PlatformManagement.Automation {
    using torneTec.Common.Types.Automation;
    using torneTec.Common.Types.InterfaceGenerator;
    using torneTec.PlatformManagement.Automation.Internal;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This interface, the member attributes and the accessors below all carry an empty
    /// Description, so scripting help shows no text for them.
    /// </summary>
    [Description("")]
    [Guid("2b18c6ba-1454-4902-a434-3fa2127d3f22")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [InterfaceAccess(default(AccessMemberType), "torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
    public interface IPmCalibrationPlatformGeneralSettings {
        /// <summary>
        /// InterfaceAccess names ConfigurationAllowed for the interface. The setters here belong to
        /// that access rule.
        /// </summary>
        [MethodOrigin(typeof(IPmCalibrationPlatformGeneralSettingsInternal))]
        bool ConfirmAutomaticPageSwitch {
            [Description("")]
            get;
            // The setter carries no Description of its own.
            set;
        }

        /// <summary>
        /// The property is a plain bool, and the contract gives no further meaning for it.
        /// </summary>
        [MethodOrigin(typeof(IPmCalibrationPlatformGeneralSettingsInternal))]
        bool CrossRead {
            [Description("")]
            get;
            set;
        }

        /// <summary>
        /// The value is limited to the InitialPageType enum. It is written fully qualified, so the
        /// name is not resolved through the using directives.
        /// </summary>
        [MethodOrigin(typeof(IPmCalibrationPlatformGeneralSettingsInternal))]
        torneTec.PlatformManagement.Automation.InitialPageType InitialPage {
            [Description("")]
            get;
            set;
        }

        /// <summary>
        /// This bool has the same empty Description as the other settings on this interface.
        /// </summary>
        [MethodOrigin(typeof(IPmCalibrationPlatformGeneralSettingsInternal))]
        bool VerifyPageConsistency {
            [Description("")]
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether dialogs are displayed when the interface connection is lost or reestablished.
        /// </summary>
        [Description("Gets or sets whether dialogs are displayed when the interface connection is lost or reestablished.")]
        [MethodOrigin(typeof(IPmDisplayStatusInformationSupportingPlatform))]
        bool DisplayStatusInformation { get; set; }

        /// <summary>
        /// Checks whether the specified resuming behavior is supported by the platform.
        /// </summary>
        [Description("Checks whether the specified resuming behavior is supported by the platform.")]
        [MethodOrigin(typeof(IPmResumeOnlineCalibrationBehaviorSettings))]
        bool SupportsResumeOnlineCalibrationBehavior(OnlineCalibrationBehavior Behavior);

        /// <summary>
        /// Gets or sets the platform's behavior when resuming online calibration after reestablishing the interface connection.
        /// </summary>
        [Description("Gets or sets the platform's behavior when resuming online calibration after reestablishing the interface connection.")]
        [MethodOrigin(typeof(IPmResumeOnlineCalibrationBehaviorSettings))]
        OnlineCalibrationBehavior ResumeOnlineCalibrationBehavior { get; set; }

        /// <summary>
        /// Gets or sets the platform's behavior when the interface connection is lost/reestablished.
        /// </summary>
        [Description("Gets or sets the platform's behavior when the interface connection is lost/reestablished.")]
        [MethodOrigin(typeof(IPmResumeOnlineCalibrationBehaviorSettings))]
        AutomaticReconnectBehavior AutomaticReconnectBehavior { get; set; }

        /// <summary>
        /// Gets or sets the platform's local resynchonization when global resynchonization is enabled.
        /// </summary>
        [Description("Gets or sets the platform's local resynchonization when global resynchonization is enabled.")]
        [MethodOrigin(typeof(IPmResynchronisationSettings))]
        bool EnableResynchronizePlatform { get; set; }

        /// <summary>
        /// Enables / disables the platform / device.
        /// </summary>
        [Description("Enables / disables the platform / device.")]
        [MethodOrigin(typeof(IPmResynchronisationSettings))]
        bool EnablePlatform { get; set; }

        /// <summary>
        /// Checks whether the specified online transition behavior is supported by the platform.
        /// </summary>
        [Description("Checks whether the specified online transition behavior is supported by the platform.")]
        [MethodOrigin(typeof(IPmStartOnlineCalibrationBehaviorSettings))]
        bool SupportsStartOnlineCalibrationBehavior(OnlineCalibrationBehavior Behavior);

        /// <summary>
        /// Gets or sets the platform's behavior during online transition.
        /// </summary>
        [Description("Gets or sets the platform's behavior during online transition.")]
        [MethodOrigin(typeof(IPmStartOnlineCalibrationBehaviorSettings))]
        OnlineCalibrationBehavior StartOnlineCalibrationBehavior { get; set; }
    }
}
