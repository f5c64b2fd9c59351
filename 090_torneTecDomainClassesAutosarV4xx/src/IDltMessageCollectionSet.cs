/*
 * Packageable element that implements IFibexElement rather than the upload interfaces; its only
 * own member is a get-only collection of messages.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltMessageCollectionSet : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IFibexElement, GalroDorPackage_Element
	{
		IDltMessageCollection DltMessages { get; }
	}
}
