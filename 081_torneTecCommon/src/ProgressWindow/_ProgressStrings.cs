using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace torneTec.Common.ProgressWindow
{
	/// <summary>
	/// Dual COM collection of the progress strings in a progress window. Items are read by int
	/// index but added and removed by name, so the names must identify the strings uniquely for
	/// Remove to hit the intended one. Add returns the new string so callers can set its text,
	/// position and font.
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsDual)
	]
	public interface _ProgressStrings
	{
		/// <summary>
		/// Returns the item from the specified index.
		/// </summary>
		[
		Description("Returns the item from the specified index.")
		]
		_ProgressString Item(int index);

		/// <summary>
		/// Gets the number of available items.
		/// </summary>
		[
		Description("Gets the number of available items.")
		]
		int Count { get; }

		/// <summary>
		/// GetEnumerator
		/// </summary>
		IEnumerator GetEnumerator();

		/// <summary>
		/// Adds an item to the collection.
		/// </summary>
		[
		Description("Adds an item to the collection.")
		]
		_ProgressString Add(string name);

		/// <summary>
		/// remove an item from the collection.
		/// </summary>
		[
		Description("Removes an item from the collection.")
		]
		void Remove(string name);
	}
}
