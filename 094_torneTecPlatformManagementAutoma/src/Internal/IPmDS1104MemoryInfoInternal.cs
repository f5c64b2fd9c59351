/*
 * Exposes two read-only memory sizes of a DS1104 board, flash EPROM and global RAM, through the
 * IDispatch interface IPmDS1104MemoryInfo. Both sizes are int, so neither can exceed int.MaxValue.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmDS1104MemoryInfo Interface
	/// </summary>
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1104MemoryInfo", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("IPmDS1104MemoryInfo Interface")]
	public interface IPmDS1104MemoryInfoInternal
	{
		int FlashEPROMSize
		{
			get;
		}

		int GlobalRAMSize
		{
			get;
		}
	}
}
