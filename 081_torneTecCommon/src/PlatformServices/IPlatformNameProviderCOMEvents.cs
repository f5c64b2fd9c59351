using System.Runtime.InteropServices;
namespace torneTec.Common.PlatformServices
{
	/// <summary>
	/// This interface provides the COM events for the IPlatformNameProviderEvents interface. 
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface IPlatformNameProviderCOMEvents
	{
		/// <summary>
		/// (Occurs if a platform has been renamed)
		/// </summary>
		/// <param name="id">Id of the platform.</param>
		/// <param name="oldname">Old name for the platform.</param>
		/// <param name="newname">New name for the platform.</param>
		void PlatformRenamed(string id, string oldname, string newname);
	}
}
