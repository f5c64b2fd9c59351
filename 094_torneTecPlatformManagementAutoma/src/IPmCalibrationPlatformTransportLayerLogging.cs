/*
 * Exposes, as a late-bound COM automation interface, a calibration platform's transport layer
 * logging settings, with the same four read-write members as the protocol logging interface.
 */
namespace torneTec.PlatformManagement.Automation {
    using torneTec.Common.Types.Automation;
    using torneTec.Common.Types.InterfaceGenerator;
    using torneTec.PlatformManagement.Automation.Internal;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This Guid differs from the protocol logging interface's Guid, so the two stay separate COM
    /// interfaces even though their member names match.
    /// </summary>
    [Description("")]
    [Guid("557fd850-7e62-4b2d-ade9-55536ea0b90c")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [InterfaceAccess(default(AccessMemberType), "torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
    public interface IPmCalibrationPlatformTransportLayerLogging {
        /// <summary>
        /// Member names match the protocol logging interface, so late-bound scripts use the same
        /// names for both; only the types of Communication and Configuration differ.
        /// </summary>
        [MethodOrigin(typeof(IPmCalibrationPlatformTransportLayerLoggingInternal))]
        torneTec.PlatformManagement.Automation.TransportLayerCommunicationLogging Communication {
            [Description("")]
            get;
            set;
        }

        [MethodOrigin(typeof(IPmCalibrationPlatformTransportLayerLoggingInternal))]
        torneTec.PlatformManagement.Automation.TransportLayerConfigurationLogging Configuration {
            [Description("")]
            get;
            set;
        }

        [MethodOrigin(typeof(IPmCalibrationPlatformTransportLayerLoggingInternal))]
        string LogFilesDirectoryName {
            [Description("")]
            get;
            set;
        }

        [MethodOrigin(typeof(IPmCalibrationPlatformTransportLayerLoggingInternal))]
        int MaximumFileSize {
            [Description("")]
            get;
            set;
        }
    }
}
