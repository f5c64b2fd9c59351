using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.Common.ProgressWindow
{
	/// <summary>
	/// Interface for the collection of progress activities.
	/// </summary>
	[
	Description("Interface for the collection of progress activities."), 
	ComVisible(true), 
	InterfaceType(ComInterfaceType.InterfaceIsDual), 
	]
	public interface _ProgressActivities
	{
		/// <summary>
		/// Returns the item from the specified index.
		/// </summary>
		[
		Description("Returns the item from the specified index.")
		]
		_ProgressActivity Item(int index);

		/// <summary>
		/// Returns the number of available items.
		/// </summary>
		[
		Description("Returns the number of available items.")
		]
		int Count { get; }

		/// <summary>
		/// GetEnumerator
		/// </summary>
		IEnumerator GetEnumerator();

	} // ifc _ProgressActivities
}
