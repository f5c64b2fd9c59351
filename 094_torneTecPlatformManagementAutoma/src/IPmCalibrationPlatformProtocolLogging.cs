/*
 * Exposes, as a late-bound COM automation interface, a calibration platform's protocol logging
 * settings: what communication and configuration is logged, the folder for log files and their
 * maximum size.
 */
namespace torneTec.PlatformManagement.Automation {
    using torneTec.Common.Types.Automation;
    using torneTec.Common.Types.InterfaceGenerator;
    using torneTec.PlatformManagement.Automation.Internal;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid fixes this interface's COM identity, and the IDispatch type makes clients bind
    /// members by name, so changing the Guid or renaming a member breaks existing automation
    /// clients.
    /// </summary>
    [Description("")]
    [Guid("b1185f62-7bc7-41c6-917f-90db5e661c8b")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [InterfaceAccess(default(AccessMemberType), "torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
    public interface IPmCalibrationPlatformProtocolLogging {
        /// <summary>
        /// Like every member here, this property names the internal protocol logging interface as
        /// its origin through MethodOrigin.
        /// </summary>
        [MethodOrigin(typeof(IPmCalibrationPlatformProtocolLoggingInternal))]
        torneTec.PlatformManagement.Automation.ProtocolCommunicationLogging Communication {
            [Description("")]
            get;
            set;
        }

        [MethodOrigin(typeof(IPmCalibrationPlatformProtocolLoggingInternal))]
        torneTec.PlatformManagement.Automation.ProtocolConfigurationLogging Configuration {
            [Description("")]
            get;
            set;
        }

        [MethodOrigin(typeof(IPmCalibrationPlatformProtocolLoggingInternal))]
        string LogFilesDirectoryName {
            [Description("")]
            get;
            set;
        }

        [MethodOrigin(typeof(IPmCalibrationPlatformProtocolLoggingInternal))]
        int MaximumFileSize {
            [Description("")]
            get;
            set;
        }
    }
}
