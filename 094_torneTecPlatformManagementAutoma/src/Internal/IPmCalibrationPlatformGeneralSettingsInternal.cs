/*
 * Groups read-write calibration-platform settings: page-switch confirmation, page-consistency
 * checking, initial page type and cross reading. Its attributes declare the public dispatch name,
 * list four base interfaces and tie setter access to ConfigurationAllowed.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// The four names in BaseInterfaces add settings from other interfaces beyond the four declared
    /// here.
    /// </summary>
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmCalibrationPlatformGeneralSettings", ComInterfaceType.InterfaceIsIDispatch)]
    [BaseInterfaces("IPmStartOnlineCalibrationBehaviorSettings", "IPmResumeOnlineCalibrationBehaviorSettings", "IPmDisplayStatusInformationSupportingPlatform", "IPmResynchronisationSettings")]
    [InterfaceAccess(AccessMemberType.Setter, "torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
    [Description("")]
    public interface IPmCalibrationPlatformGeneralSettingsInternal
    {
        bool ConfirmAutomaticPageSwitch
        {
            [Description("")]
            get;

            set;
        }

        bool VerifyPageConsistency
        {
            [Description("")]
            get;

            set;
        }

        /// <summary>
        /// Takes a value of the InitialPageType enum.
        /// </summary>
        InitialPageType InitialPage
        {
            [Description("")]
            get;

            set;
        }

        /// <summary>
        /// Like the other three properties, this one can be both read and written.
        /// </summary>
        bool CrossRead
        {
            [Description("")]
            get;

            set;
        }

    }
}
