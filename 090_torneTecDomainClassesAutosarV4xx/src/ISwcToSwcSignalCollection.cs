using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	/// <summary>
	/// IList{SwcToSwcSignal} wrapper
	/// </summary>
	public interface ISwcToSwcSignalCollection : IAutosarObjectCollection<ISwcToSwcSignal>, IList<ISwcToSwcSignal>, ICollection<ISwcToSwcSignal>, IEnumerable<ISwcToSwcSignal>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
        /// <summary>
        /// Add element to the end of the collection.
        /// </summary>
        /// <returns>Returns the created Element.</returns>
        ISwcToSwcSignal AddNew();
	}
}
