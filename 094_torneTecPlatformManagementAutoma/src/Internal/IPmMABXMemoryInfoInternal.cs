/*
 * Exposes three read-only memory sizes of a MABX board, for global RAM, local RAM and flash EPROM,
 * through the IDispatch interface IPmMABXMemoryInfo. Being int, each size stops at int.MaxValue.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmMABXMemoryInfo Interface
	/// </summary>
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmMABXMemoryInfo", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("IPmMABXMemoryInfo Interface")]
	public interface IPmMABXMemoryInfoInternal
	{
		int GlobalRAMSize
		{
			get;
		}

		int LocalRAMSize
		{
			get;
		}

		int FlashEPROMSize
		{
			get;
		}
	}
}
