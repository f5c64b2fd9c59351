/*
 * Packageable, uploadable design element that holds a string EcuId and a get-only collection of
 * applications, which callers populate through the returned collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltEcu : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
	{
		IDltApplicationCollection Applications { get; }
		string EcuId { get; set; }
	}
}
