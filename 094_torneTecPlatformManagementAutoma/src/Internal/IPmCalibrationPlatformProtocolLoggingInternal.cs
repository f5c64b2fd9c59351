/*
 * Holds read-write protocol-logging settings for a calibration platform: a directory, a maximum
 * file size and separate configuration and communication logging modes, with setter access tied to
 * ConfigurationAllowed.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmCalibrationPlatformProtocolLogging", ComInterfaceType.InterfaceIsIDispatch)]
    [InterfaceAccess(AccessMemberType.Setter, "torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
    [Description("")]
    public interface IPmCalibrationPlatformProtocolLoggingInternal
    {
        string LogFilesDirectoryName
        {
            [Description("")]
            get;

            set;
        }

        /// <summary>
        /// The size is a plain int, so the interface itself sets no range.
        /// </summary>
        int MaximumFileSize
        {
            [Description("")]
            get;

            set;
        }

        /// <summary>
        /// Configuration and communication logging use separate enum types, so each mode is set on
        /// its own.
        /// </summary>
        ProtocolConfigurationLogging Configuration
        {
            [Description("")]
            get;

            set;
        }

        ProtocolCommunicationLogging Communication
        {
            [Description("")]
            get;

            set;
        }
    }
}
