using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Xml.Schema;

	/// <summary>
	/// IList{SymbolProps} wrapper
	/// </summary>
	public interface ISymbolPropsCollection : IAutosarObjectCollection<ISymbolProps>, IList<ISymbolProps>, ICollection<ISymbolProps>, IEnumerable<ISymbolProps>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
        /// <summary>
        /// Return the element with the named ShortName.
        /// </summary>
        /// <value>The element with the name or null.</value>
        ISymbolProps this[string shortName] { get; set; }

        /// <param name="shortName">Name of the new element. Default is null. In this case the shortname will assigned by algorithm.</param>
        /// <returns>Returns the created element.</returns>
        ISymbolProps AddNew(string shortName = null);
	}
}
