using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the ApApplicationError model element.
	/// </summary>
	public interface IApApplicationError : IPackageableElement
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
	{
		#region Properties
		/// <summary>
		/// Gets or sets the ErrorCode attribute.
		/// </summary>
		string ErrorCode { get; set; }
		/// <summary>
		/// Gets the ErrorDomain reference.
		/// </summary>
		IApApplicationErrorDomainObjectRef ErrorDomainRef { get; }
		#endregion
	}
}
