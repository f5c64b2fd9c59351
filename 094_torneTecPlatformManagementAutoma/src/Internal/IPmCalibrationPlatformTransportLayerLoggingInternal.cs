/*
 * Declares the transport-layer logging settings of a calibration platform: where log files go, how
 * large a file may grow, and which configuration and communication logging to apply. Each setting
 * can be read and written. InterfaceDeclaration publishes the settings as the IDispatch interface
 * IPmCalibrationPlatformTransportLayerLogging. InterfaceAccess ties its methods to the
 * ConfigurationAllowed member.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
									
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmCalibrationPlatformTransportLayerLogging", ComInterfaceType.InterfaceIsIDispatch)]
	[InterfaceAccess(AccessMemberType.Methods, "torneTec.PlatformManagement.Automation.ConfigurationAllowed")]
	[Description("")]
	public interface IPmCalibrationPlatformTransportLayerLoggingInternal
	{
		string LogFilesDirectoryName
		{
			[Description("")]
			get;
			set;
		}

		int MaximumFileSize
		{
			[Description("")]
			get;
			set;
		}

		TransportLayerConfigurationLogging Configuration
		{
			[Description("")]
			get;
			set;
		}

		TransportLayerCommunicationLogging Communication
		{
			[Description("")]
			get;
			set;
		}
	}
}
