/*
 * Declares an annotation that points to one variable data prototype through a get-only reference
 * object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INvDataPortAnnotation : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IGeneralAnnotation
	{
		IVariableDataPrototypeObjectRef VariableRef { get; }

	}
}
