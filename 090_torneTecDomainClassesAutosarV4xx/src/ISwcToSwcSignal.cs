/*
 * Describes a signal whose only own member lists data element instance references.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public interface ISwcToSwcSignal : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
	{
		IVariableDataPrototypeInSystemInstanceRefCollection DataElementIrefs { get; }
	}
}
