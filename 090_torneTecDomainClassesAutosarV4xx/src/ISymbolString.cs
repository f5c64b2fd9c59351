/*
 * Declares a symbol string that adds a name pattern to the inherited Value.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public interface ISymbolString : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, ISymbolStringSimpleObject
	{
		string NamePattern { get; set; }
	}
}
