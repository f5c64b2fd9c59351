using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.Common.ProgressWindow
{
	/// <summary>
	/// Internal Interface for the collection of progress activities.
	/// </summary>
	[
	Description("Internal Interface for the collection of progress activities."), 
	ComVisible(true), 
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IProgressActivitiesInternal
	{
		/// <summary>
		/// Adds an item to the collection.
		/// </summary>
		[
		Description("Adds an item to the collection.")
		]
		void Add(string name, _ProgressActivity activity);

		/// <summary>
		/// Removes an item from the collection.
		/// </summary>
		[
		Description("Removes an item from the collection.")
		]
		void Remove(_ProgressActivity activity); 
	}
}
