/*
 * Describes a packageable selection set that holds feature selections and refers to feature models
 * and to other selection sets it includes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	/// <summary>
	/// Defines the members for objects of type <see cref="FmFeatureSelectionSet"/>.
	/// </summary>
	public partial interface IFmFeatureSelectionSet : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
	{

		IFmFeatureModelObjectRefCollection FeatureModelRefs { get; }

		/// <summary>
		/// Entries point at other sets of this same type.
		/// </summary>
		IFmFeatureSelectionSetObjectRefCollection IncludeRefs { get; }

		IFmFeatureSelectionCollection Selections { get; }
	}
}
