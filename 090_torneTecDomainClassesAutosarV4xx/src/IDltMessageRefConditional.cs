/*
 * Wraps one message reference with variation-point support; the reference is get-only and is
 * edited in place.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltMessageRefConditional : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IHasVariationPoint
	{
		IDltMessageObjectRef DltMessageRef { get; }
	}
}
