/*
 * Declares a packageable system signal holding a dynamic length as text and physical data
 * definition properties, which CreatePhysicalProps can build as a new object.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public interface ISystemSignal : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
	{
		string DynamicLength { get; set; }

		ISwDataDefProps PhysicalProps { get; set; }

		ISwDataDefProps CreatePhysicalProps();
	}
}
