/*
 * Packageable deployment element that ties together one context reference, a list of log sink
 * references, one process reference and a session identifier string. It also holds a
 * PPortPrototype and an RPortPrototype instance reference; the reference members are get-only and
 * are edited in place.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IDltLogSinkToPortPrototypeMapping : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
	{
		IDltContextObjectRef DltContextRef { get; }
		IDltLogSinkObjectRefCollection DltLogSinkRefs { get; }
		string DltSessionId { get; set; }
		/// <summary>
		/// Unlike the get-only references, both port instance references are settable, and
		/// CreatePPortPrototypeIref and CreateRPortPrototypeIref produce new instances of each
		/// kind.
		/// </summary>
		IPPortPrototypeInExecutableInstanceRef PPortPrototypeIref { get; set; }
		IProcessObjectRef ProcessRef { get; }
		IRPortPrototypeInExecutableInstanceRef RPortPrototypeIref { get; set; }
		IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeIref();
		IRPortPrototypeInExecutableInstanceRef CreateRPortPrototypeIref();
	}
}
