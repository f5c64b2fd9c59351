/*
 * Wraps one context reference with variation-point support; the reference is get-only, so callers
 * edit the supplied instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltContextRefConditional : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IHasVariationPoint
	{
		IDltContextObjectRef DltContextRef { get; }
	}
}
