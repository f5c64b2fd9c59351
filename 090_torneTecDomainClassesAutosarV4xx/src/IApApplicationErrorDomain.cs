using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the ApApplicationErrorDomain model element.
	/// </summary>
	public interface IApApplicationErrorDomain : IPackageableElement
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
	{
		#region Properties
		/// <summary>
		/// Gets the Namespace elements.
		/// </summary>
		ISymbolPropsCollection Namespaces { get; }
		/// <summary>
		/// Gets or sets the Value attribute.
		/// </summary>
		string Value { get; set; }
		#endregion
	}
}
