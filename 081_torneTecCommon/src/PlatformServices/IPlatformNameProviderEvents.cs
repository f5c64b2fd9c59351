using System.Runtime.InteropServices;
namespace torneTec.Common.PlatformServices
{
	/// <summary>
	/// Encapsulates the method that handles the platform signals naming events.
	/// </summary>
	/// <param name="id">The platform Id of the renamed platform.</param>
	/// <param name="oldDisplayName">The old display name of the platform.</param>
	/// <param name="newDisplayName">The new display name of the platform.</param>
	public delegate void PlatformRenameHandler(string id, string oldDisplayName, string newDisplayName);

	/// <summary>
	/// NET Interface to get information about Platform Signal Naming change events.
	/// </summary>
	[ ComVisible(false)]
	public interface IPlatformNameProviderEvents
	{
		/// <summary>
		/// Occurs when the signal naming of a platform changes.
		/// </summary>
		event PlatformRenameHandler PlatformRenamed;
	}
}
