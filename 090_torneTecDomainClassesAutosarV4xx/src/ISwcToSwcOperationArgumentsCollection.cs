using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	/// <summary>
	/// IList{SwcToSwcOperationArguments} wrapper
	/// </summary>
	public interface ISwcToSwcOperationArgumentsCollection : IAutosarObjectCollection<ISwcToSwcOperationArguments>, IList<ISwcToSwcOperationArguments>, ICollection<ISwcToSwcOperationArguments>, IEnumerable<ISwcToSwcOperationArguments>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
        /// <summary>
        /// Add element to the end of the collection.
        /// </summary>
        /// <returns>Returns the created Element.</returns>
        ISwcToSwcOperationArguments AddNew();
	}
}
