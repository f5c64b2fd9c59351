using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This is a domain interface for the AliasNameSet model element.
	/// </summary>
	public interface IAliasNameSet : IAtpBlueprint
		, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element
	{
		#region Properties
		/// <summary>
		/// Gets the AliasName elements.
		/// </summary>
		IAliasNameAssignmentCollection AliasNames { get; }
		#endregion
	}
}
