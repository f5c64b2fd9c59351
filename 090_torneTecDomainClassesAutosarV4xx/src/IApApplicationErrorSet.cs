using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the ApApplicationErrorSet model element.
	/// </summary>
	public interface IApApplicationErrorSet : IPackageableElement
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
	{
		#region Properties
		/// <summary>
		/// Gets the ApApplicationError references.
		/// </summary>
		IApApplicationErrorObjectRefCollection ApApplicationErrorRefs { get; }
		#endregion
	}
}
