using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the Allocator model element.
	/// </summary>
	public interface IAllocator : IPackageableElement
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
	{
		#region Properties
		/// <summary>
		/// Gets or sets the HeaderFile attribute.
		/// </summary>
		string HeaderFile { get; set; }
		/// <summary>
		/// Gets the Namespace elements.
		/// </summary>
		ISymbolPropsCollection Namespaces { get; }
		#endregion
	}
}
