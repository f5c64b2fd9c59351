using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// This interface represents a collection of trigger items.
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface ITriggers : IEnumerable<ITrigger>
	{
		/// <summary>
		/// Gets the number of items in the trigger collection.
		/// </summary>
		int Count { get; }

		/// <summary>
		/// Gets the item at the specified index in the collection.
		/// </summary>
		/// <param name="item">Index of the item to be queried.</param>
		ITrigger Item(int item);

		/// <summary>
		/// Gets a value showing if an item with the given name is already included to the collection.
		/// </summary>
		/// <param name="name">Name of the trigger.</param>
		bool Contains(string name);
	}
}
