/*
 * Declares a packageable, uploadable design element that holds a context identifier and a
 * description as strings. It also exposes a get-only collection of conditional message references,
 * which callers fill in place rather than replacing.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltContext : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
	{
		string ContextDescription { get; set; }
		string ContextId { get; set; }
		IDltMessageRefConditionalCollection DltMessages { get; }
	}
}
