/*
 * Declares a simple symbol string object carrying one text Value.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public interface ISymbolStringSimpleObject : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
	{
		string Value { get; set; }
	}
}
